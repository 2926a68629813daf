/*
 * Handles the use of an "enhanced trophy" item by raising one of the user's skills by a configured
 * amount, then consuming the trophy and playing eating effects. Init reads the user's current
 * skill entries and every configured bonus up front, then switches on the item's drop-prefab name
 * to pick one skill. Each case follows the same order: reject a missing skill, reject a skill
 * already at level 100 or more, raise the skill, announce it, remove one trophy, then play effects
 * and the eat animation. Many trophies first check a Plugin flag and, when it is set, raise a
 * separately registered skill instead of a base one. The shared state is the user's Skills data,
 * the inventory and the static Plugin flags and ConfigData entries.
 */
using System;
using UnityEngine;

namespace TrophyBuffs.Functions
{
    /// <summary>
    /// Abstract with only a static member, so it is never instantiated and serves purely as a
    /// holder for Init.
    /// </summary>
    internal abstract class UseEnhancedTrophy
    {
        /// <summary>
        /// Applies the trophy in item to humanoid's skills and removes it from inventory. Returns
        /// without changing anything when the trophy name is unknown, the chosen skill has no entry
        /// yet, or that skill is already at 100 or above. zSyncAnimation only receives the "eat"
        /// trigger, and only on success. humanoid is dereferenced before the switch, so it must be
        /// non-null even when item is null.
        /// </summary>
        public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item,
            ZSyncAnimation zSyncAnimation)
        {
            // Each lookup leaves its variable null when m_skillData has no entry for that type,
            // and the null checks in the cases below rely on this. All twenty lookups run on every
            // call, whichever trophy is used; the cases then pick out the one they need, and
            // several trophies share the same variable.
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Axes, out var axesSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Blocking, out var blockingSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.BloodMagic, out var bloodMagicSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Bows, out var bowsSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Clubs, out var clubsSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Crossbows, out var crossbowsSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.ElementalMagic, out var elementalMagicSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Unarmed, out var unarmedSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Fishing, out var fishingSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Jump, out var jumpSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Knives, out var knivesSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Pickaxes, out var pickaxeSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Riding, out var ridingSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Run, out var runSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Polearms, out var polearmsSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Sneak, out var sneakSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Spears, out var spearSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swim, out var swimSkill);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swords, out var swordsSkill);
            // These are base skill types. Skills registered outside the base set are looked up
            // later, inside the case that needs them, because their keys are derived from a name
            // at that point.
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.WoodCutting, out var woodCuttingSkill);

            // Bonus values are read from the config on every call, so a changed setting applies to
            // the next trophy used without any caching. These twenty cover the base skills. The
            // bonuses for optional skills are read only inside their own branches.
            var enhancedAxesBonus = ConfigData.EnhancedSetup.EnhancedAxesBonus.Value;
            var enhancedBlockingBonus = ConfigData.EnhancedSetup.EnhancedBlockingBonus.Value;
            var enhancedBloodMagicBonus = ConfigData.EnhancedSetup.EnhancedBloodMagicBonus.Value;
            var enhancedBowsBonus = ConfigData.EnhancedSetup.EnhancedBowsBonus.Value;
            var enhancedClubsBonus = ConfigData.EnhancedSetup.EnhancedClubsBonus.Value;
            var enhancedCrossbowsBonus = ConfigData.EnhancedSetup.EnhancedCrossbowsBonus.Value;
            var enhancedElementalMagicBonus = ConfigData.EnhancedSetup.EnhancedElementalMagicBonus.Value;
            // The Unarmed skill is paired with this Fist bonus; both the Greydwarf and the Fenring
            // cases use it.
            var enhancedFistBonus = ConfigData.EnhancedSetup.EnhancedFistBonus.Value;
            var enhancedFishingBonus = ConfigData.EnhancedSetup.EnhancedFishingBonus.Value;
            var enhancedJumpBonus = ConfigData.EnhancedSetup.EnhancedJumpBonus.Value;
            var enhancedKnivesBonus = ConfigData.EnhancedSetup.EnhancedKnivesBonus.Value;
            var enhancedPickaxesBonus = ConfigData.EnhancedSetup.EnhancedPickaxesBonus.Value;
            var enhancedRidingBonus = ConfigData.EnhancedSetup.EnhancedRidingBonus.Value;
            var enhancedRunBonus = ConfigData.EnhancedSetup.EnhancedRunBonus.Value;
            var enhancedPolearmsBonus = ConfigData.EnhancedSetup.EnhancedPolearmsBonus.Value;
            var enhancedSneakBonus = ConfigData.EnhancedSetup.EnhancedSneakBonus.Value;
            var enhancedSpearsBonus = ConfigData.EnhancedSetup.EnhancedSpearsBonus.Value;
            var enhancedSwimBonus = ConfigData.EnhancedSetup.EnhancedSwimBonus.Value;
            var enhancedSwordsBonus = ConfigData.EnhancedSetup.EnhancedSwordsBonus.Value;
            // Both the FrostTroll case (base branch) and the Abomination case use this value,
            // including for the Lumberjacking skill, which has no bonus of its own here.
            var enhancedWoodcuttingBonus = ConfigData.EnhancedSetup.EnhancedWoodcuttingBonus.Value;

            // The null-conditional chain turns a null item or a null drop prefab into a null
            // switch value. That value matches no case, so the call ends with nothing changed. Any
            // name not listed also falls through silently and keeps the item.
            switch (item?.m_dropPrefab?.name)
            {
                // Axes
                case "BTB_EnhancedTrophy_Draugr":
                {
                    // A missing entry means the user has never gained this skill. The trophy is
                    // left in the inventory, because the return comes before RemoveOneItem.
                    if (axesSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // This guard rejects only levels of 100 or more. A level of 99.5 passes, and
                    // the full configured bonus is still passed on below; the code here does not
                    // trim it.
                    if (axesSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{axesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // CheatRaiseSkill is addressed by name, so the enum value is turned into its
                    // name with ToString, giving "Axes" for this case. For example, with a
                    // configured bonus of 5, the call becomes CheatRaiseSkill("Axes", 5).
                    humanoid.GetSkills().CheatRaiseSkill(axesSkill.m_info.m_skill.ToString(), enhancedAxesBonus);
                    // The message reports the configured bonus, not the level actually reached. It
                    // uses rich-text size and colour tags that the HUD renders.
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{axesSkill.m_info.m_skill} Skill</color> level increased by +{enhancedAxesBonus}</size>");

                    // The trophy is removed only after the skill has been raised. Every earlier
                    // exit returns before this line, so a rejected use always keeps the item.
                    inventory.RemoveOneItem(item);

                    // These locals sit inside the case's own braces, which lets every case reuse
                    // the names transform and position without clashing.
                    var transform = humanoid.transform;
                    var position = transform.position;
                    // Plays the humanoid's own consume-item effect list at its feet, with no
                    // rotation.
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    // Also spawns the scene prefab registered as "fx_GP_Player" at the same spot.
                    // This needs ZNetScene.instance to exist, which means a loaded game scene.
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    // Fires the "eat" animator trigger through the synced animation component, so
                    // the animation plays only for a successful use.
                    zSyncAnimation.SetTrigger("eat");
                    // break exits the switch. Nothing runs after it, so the method ends here on
                    // success.
                    break;
                }

                // Blocking
                case "BTB_EnhancedTrophy_Blob":
                {
                    // This is the same never-learned guard as above, now for Blocking. The Growth
                    // case also reaches this skill when its plugin flag is off.
                    if (blockingSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Blocking at 100 or more stops the use here, so the trophy is kept and no
                    // effects play.
                    if (blockingSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{blockingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // This call passes "Blocking" as the skill name together with the Blocking
                    // bonus read before the switch.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(blockingSkill.m_info.m_skill.ToString(), enhancedBlockingBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{blockingSkill.m_info.m_skill} Skill</color> level increased by +{enhancedBlockingBonus}</size>");

                    // The Blob trophy is consumed only once the raise and message have run.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    // The effects are placed at the position captured from the transform just
                    // above, the same as in most other cases.
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Blood Magic
                case "BTB_EnhancedTrophy_SkeletonPoison":
                {
                    // Blood Magic is shared with the Cultist case's base branch, so both trophies
                    // depend on this same looked-up entry.
                    if (bloodMagicSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // A Blood Magic level of exactly 100 fails here, as does any higher level.
                    if (bloodMagicSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // The enum name "BloodMagic" is passed as the name, not the spaced label shown
                    // in the code comment.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(bloodMagicSkill.m_info.m_skill.ToString(), enhancedBloodMagicBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill} Skill</color> level increased by +{enhancedBloodMagicBonus}</size>");

                    // From here to the break, the steps match the other cases: one trophy removed,
                    // effects played, "eat" triggered.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Bows
                case "BTB_EnhancedTrophy_DraugrElite":
                {
                    // Bows is also the fallback skill for the Hatchling trophy, so both trophies
                    // check this same entry.
                    if (bowsSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // This is the level guard for Bows; below 100 the raise goes ahead with the
                    // full bonus.
                    if (bowsSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{bowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // For example, with Bows at 40 and a bonus of 10, CheatRaiseSkill receives
                    // ("Bows", 10).
                    humanoid.GetSkills().CheatRaiseSkill(bowsSkill.m_info.m_skill.ToString(), enhancedBowsBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{bowsSkill.m_info.m_skill} Skill</color> level increased by +{enhancedBowsBonus}</size>");

                    // The DraugrElite trophy leaves the inventory only on the success path.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Clubs
                case "BTB_EnhancedTrophy_GreydwarfBrute":
                {
                    // Clubs is shared with the GoblinBrute case when the building flag is off.
                    if (clubsSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Rejects Clubs at 100 or above before anything is changed.
                    if (clubsSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{clubsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // Clubs is raised by the Clubs bonus, the same value that GoblinBrute's base
                    // branch uses.
                    humanoid.GetSkills().CheatRaiseSkill(clubsSkill.m_info.m_skill.ToString(), enhancedClubsBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{clubsSkill.m_info.m_skill} Skill</color> level increased by +{enhancedClubsBonus}</size>");

                    // One Brute trophy is removed here, after the message has been queued.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Crossbows
                case "BTB_EnhancedTrophy_Wraith":
                {
                    // Crossbows also serves as the Deathsquito trophy's base skill.
                    if (crossbowsSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Crossbows at 100 or more ends the call with only the max-level message.
                    if (crossbowsSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{crossbowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // The name passed is the enum name "Crossbows", paired with the Crossbows
                    // bonus.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(crossbowsSkill.m_info.m_skill.ToString(), enhancedCrossbowsBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{crossbowsSkill.m_info.m_skill} Skill</color> level increased by +{enhancedCrossbowsBonus}</size>");

                    // The Wraith trophy is consumed only after a successful raise.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Elemental Magic
                case "BTB_EnhancedTrophy_Surtling":
                {
                    // Elemental Magic is shared with the GoblinShaman case's base branch.
                    if (elementalMagicSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // An Elemental Magic level of 100 or more is rejected here, and the item is
                    // kept.
                    if (elementalMagicSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{elementalMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // ToString yields "ElementalMagic", which is the name CheatRaiseSkill
                    // receives.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(elementalMagicSkill.m_info.m_skill.ToString(), enhancedElementalMagicBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{elementalMagicSkill.m_info.m_skill} Skill</color> level increased by +{enhancedElementalMagicBonus}</size>");

                    // The Surtling trophy is removed, then the common effects follow.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Unarmed
                case "BTB_EnhancedTrophy_Greydwarf":
                {
                    // The transform is read before the branch because both branches share the
                    // removal and effect steps at the end of this case.
                    var transform = humanoid.transform;

                    // When this flag is set, the trophy raises Soulcatcher and never touches
                    // Unarmed. If Soulcatcher is missing or maxed, the call returns without trying
                    // Unarmed as a fallback.
                    if (Plugin._hasSoulCatcher)
                    {
                        // A registered extra skill is keyed by a SkillType made from the stable
                        // hash of its name, made non-negative by Math.Abs. The lookup finds an
                        // entry only if the skill was stored under that same derived value.
                        humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Soulcatcher")), out var soulCatcherSkill);

                        // A null result covers both an unregistered and an unlearned Soulcatcher
                        // skill; in either case the trophy is kept.
                        if (soulCatcherSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // The message names the skill with a literal string, because a SkillType
                        // cast from a hash has no enum name to print.
                        if (soulCatcherSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Soulcatcher</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Soulcatcher bonus is read here rather than with the others, so it is
                        // only read when this branch runs.
                        var enhancedSoulCatcherBonus = ConfigData.EnhancedSetup.EnhancedSoulCatcherBonus.Value;
                        // The literal name is passed for the same reason: ToString on a cast hash
                        // value would give its digits, not "Soulcatcher".
                        humanoid.GetSkills().CheatRaiseSkill("Soulcatcher", enhancedSoulCatcherBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Soulcatcher Skill</color> level increased by +{enhancedSoulCatcherBonus}</size>");
                    }
                    else
                    {
                        // Only reached when the Soulcatcher flag is off. Unarmed is also the
                        // fallback skill for the Fenring trophy.
                        if (unarmedSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Unarmed at 100 or more is rejected here, before any change is made.
                        if (unarmedSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{unarmedSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Unarmed is raised with the Fist bonus. For example, a bonus of 3 gives
                        // CheatRaiseSkill("Unarmed", 3).
                        humanoid.GetSkills()
                            .CheatRaiseSkill(unarmedSkill.m_info.m_skill.ToString(), enhancedFistBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{unarmedSkill.m_info.m_skill} Skill</color> level increased by +{enhancedFistBonus}</size>");
                    }

                    // Whichever branch succeeded, exactly one Greydwarf trophy is removed here,
                    // since both branches fall through to this point and failures have already
                    // returned.
                    inventory.RemoveOneItem(item);

                    // The position is read now, from the transform taken before the branch, so the
                    // effects appear where the humanoid stands at this moment.
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Fishing
                case "BTB_EnhancedTrophy_Leech":
                {
                    // Fishing has only this one trophy; no other case maps to it.
                    if (fishingSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Fishing at 100 or above is rejected here.
                    if (fishingSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{fishingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // "Fishing" together with the Fishing bonus is what CheatRaiseSkill receives.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(fishingSkill.m_info.m_skill.ToString(), enhancedFishingBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{fishingSkill.m_info.m_skill} Skill</color> level increased by +{enhancedFishingBonus}</size>");
                    
                    // The Leech trophy is removed only after the message.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Jump
                case "BTB_EnhancedTrophy_Ulv":
                {
                    // Jump is served only by the Ulv trophy.
                    if (jumpSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Rejects Jump at 100 or above and keeps the trophy.
                    if (jumpSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{jumpSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // ToString of the Jump type gives "Jump" as the name passed.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(jumpSkill.m_info.m_skill.ToString(), enhancedJumpBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{jumpSkill.m_info.m_skill} Skill</color> level increased by +{enhancedJumpBonus}</size>");
                    
                    // One Ulv trophy is consumed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Knives
                case "BTB_EnhancedTrophy_Deer":
                {
                    // Knives is also the Wolf trophy's base skill.
                    if (knivesSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Knives at 100 or more stops the use here.
                    if (knivesSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{knivesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // This raises Knives by the Knives bonus, the same amount the Wolf case
                    // applies when its flag is off.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(knivesSkill.m_info.m_skill.ToString(), enhancedKnivesBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{knivesSkill.m_info.m_skill} Skill</color> level increased by +{enhancedKnivesBonus}</size>");

                    // The Deer trophy is consumed only on the success path.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Pickaxe
                case "BTB_EnhancedTrophy_SGolem":
                {
                    // The Pickaxes type is looked up into pickaxeSkill and checked here for the
                    // SGolem trophy.
                    if (pickaxeSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Pickaxes at 100 or more is rejected before any change.
                    if (pickaxeSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{pickaxeSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // The enum name "Pickaxes" is passed, with the Pickaxes bonus.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(pickaxeSkill.m_info.m_skill.ToString(), enhancedPickaxesBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{pickaxeSkill.m_info.m_skill} Skill</color> level increased by +{enhancedPickaxesBonus}</size>");
                    
                    // One SGolem trophy is removed once the raise has gone through.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Riding
                case "BTB_EnhancedTrophy_Lox":
                {
                    // Riding is raised only by the Lox trophy.
                    if (ridingSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Riding at 100 or above is rejected here.
                    if (ridingSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{ridingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // "Riding" is the name passed, with its configured bonus.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(ridingSkill.m_info.m_skill.ToString(), enhancedRidingBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{ridingSkill.m_info.m_skill} Skill</color> level increased by +{enhancedRidingBonus}</size>");
                    
                    // The Lox trophy is consumed only after the raise.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Run
                case "BTB_EnhancedTrophy_Hare":
                {
                    // Run is also the base skill for the Gjall trophy.
                    if (runSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Run at 100 or more is rejected, and the Hare trophy is kept.
                    if (runSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{runSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // Raises Run by the Run bonus, for example ("Run", 5) with a bonus of 5.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(runSkill.m_info.m_skill.ToString(), enhancedRunBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{runSkill.m_info.m_skill} Skill</color> level increased by +{enhancedRunBonus}</size>");

                    // One Hare trophy is removed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Polearms
                case "BTB_EnhancedTrophy_DraugrFem":
                {
                    // Polearms is shared with the SeekerBrute case's base branch.
                    if (polearmsSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Polearms at 100 or above is rejected before anything changes.
                    if (polearmsSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{polearmsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // "Polearms" is passed with the Polearms bonus.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(polearmsSkill.m_info.m_skill.ToString(), enhancedPolearmsBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{polearmsSkill.m_info.m_skill} Skill</color> level increased by +{enhancedPolearmsBonus}</size>");
                    
                    // The DraugrFem trophy is consumed only on success.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Sneak
                case "BTB_EnhancedTrophy_Boar":
                {
                    // Sneak is also the base skill for the Tick trophy.
                    if (sneakSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Sneak at 100 or more ends the call with a message only.
                    if (sneakSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{sneakSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // ToString of the Sneak type gives "Sneak" as the name passed.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(sneakSkill.m_info.m_skill.ToString(), enhancedSneakBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{sneakSkill.m_info.m_skill} Skill</color> level increased by +{enhancedSneakBonus}</size>");

                    // One Boar trophy is removed after the raise.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Spears
                case "BTB_EnhancedTrophy_GreydwarfShaman":
                {
                    // The Spears type is held in spearSkill and shared with the Seeker case's base
                    // branch.
                    if (spearSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Spears at 100 or above is rejected here.
                    if (spearSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{spearSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // "Spears" is passed with the Spears bonus; the message below reports that
                    // same bonus.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(spearSkill.m_info.m_skill.ToString(), enhancedSpearsBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{spearSkill.m_info.m_skill} Skills</color> level increased by +{enhancedSpearsBonus}</size>");

                    // One GreydwarfShaman trophy is consumed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Swim
                case "BTB_EnhancedTrophy_Neck":
                {
                    // Swim is shared with the Serpent case when its sailing flag is off.
                    if (swimSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Swim at 100 or more is rejected and the Neck trophy is kept.
                    if (swimSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{swimSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // "Swim" is passed with the Swim bonus.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(swimSkill.m_info.m_skill.ToString(), enhancedSwimBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{swimSkill.m_info.m_skill} Skill</color> level increased by +{enhancedSwimBonus}</size>");

                    // Unlike the other cases, this one takes no transform or position locals; it
                    // reads the positions inline below.
                    inventory.RemoveOneItem(item);
                    // The consume effects still play at the transform position, as in the other
                    // cases.
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    // Only in this case is the "fx_GP_Player" prefab spawned at the head point
                    // rather than at the transform position.
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"),
                        humanoid.GetHeadPoint(), Quaternion.identity);
                    // The "eat" trigger fires after the effects, as in every other case.
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Swords
                case "BTB_EnhancedTrophy_Skeleton":
                {
                    // Swords is also the Goblin trophy's base skill.
                    if (swordsSkill == null)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Swords at 100 or above is rejected here.
                    if (swordsSkill.m_level >= 100f)
                    {
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{swordsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                        return;
                    }

                    // "Swords" is passed with the Swords bonus.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(swordsSkill.m_info.m_skill.ToString(), enhancedSwordsBonus);
                    humanoid.Message(MessageHud.MessageType.TopLeft,
                        $"<size=28><color=red>{swordsSkill.m_info.m_skill} Skill</color> level increased by +{enhancedSwordsBonus}</size>");
                    
                    // One Skeleton trophy is removed after the raise.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // Woodcutting
                case "BTB_EnhancedTrophy_FrostTroll":
                {
                    // When the hunting flag is set, this trophy raises Hunting and never
                    // Woodcutting, even if Hunting turns out to be missing or maxed.
                    if (Plugin._hasHuntingMod)
                    {
                        // The Hunting key is built the same way as the Soulcatcher key: the
                        // absolute stable hash of the skill name, cast to SkillType.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Hunting")),
                            out var huntingSkill);

                        // A null entry means Hunting is not present under that derived key, so the
                        // call returns with the trophy kept.
                        if (huntingSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // The literal "Hunting" is used in the message because the cast key has no
                        // enum name.
                        if (huntingSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Hunting</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Hunting bonus is read only on this path.
                        var enhancedHuntingBonus = ConfigData.EnhancedSetup.EnhancedHuntingBonus.Value;
                        // The skill is raised by its literal name "Hunting", with the Hunting
                        // bonus.
                        humanoid.GetSkills().CheatRaiseSkill("Hunting", enhancedHuntingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Hunting Skill</color> level increased by +{enhancedHuntingBonus}</size>");
                    }
                    else
                    {
                        // This branch runs only when the hunting flag is off, and falls back to
                        // Woodcutting, which the Abomination case also targets.
                        if (woodCuttingSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Woodcutting at 100 or more is rejected here.
                        if (woodCuttingSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{woodCuttingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // ToString gives "WoodCutting", the enum's own spelling, as the name
                        // passed.
                        humanoid.GetSkills().CheatRaiseSkill(woodCuttingSkill.m_info.m_skill.ToString(),
                            enhancedWoodcuttingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{woodCuttingSkill.m_info.m_skill} Skill</color> level increased by +{enhancedWoodcuttingBonus}</size>");
                    }
                    // The FrostTroll trophy is consumed after whichever branch succeeded.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }

                // The Dvergr trophy raises Cooking when its flag is set, and otherwise Axes, the
                // same skill and bonus as the Draugr case.
                case "BTB_EnhancedTrophy_Dvergr":
                {
                    // The Cooking branch replaces the Axes branch entirely; a missing or maxed
                    // Cooking skill does not lead on to Axes.
                    if (Plugin._hasCookingMod)
                    {
                        // Cooking is found under the absolute stable hash of "Cooking", cast to
                        // SkillType.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Cooking")),
                            out var cookingSkill);

                        // A null entry means Cooking is not stored under that key, and the trophy
                        // is kept.
                        if (cookingSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Cooking at 100 or more is rejected, and the message uses the literal
                        // name.
                        if (cookingSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Cooking</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Cooking bonus is read only here. The raise uses the literal name,
                        // since the cast key has no enum name.
                        var enhancedCookingBonus = ConfigData.EnhancedSetup.EnhancedCookingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Cooking", enhancedCookingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Cooking Skill</color> level increased by +{enhancedCookingBonus}</size>");
                    }
                    else
                    {
                        // This reuses axesSkill from the lookups at the top, so a Dvergr trophy
                        // with the cooking flag off behaves like a Draugr trophy.
                        if (axesSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Axes at 100 or above is rejected here too.
                        if (axesSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{axesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Axes is raised by the same Axes bonus the Draugr case uses.
                        humanoid.GetSkills()
                            .CheatRaiseSkill(axesSkill.m_info.m_skill.ToString(), enhancedAxesBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{axesSkill.m_info.m_skill} Skill</color> level increased by +{enhancedAxesBonus}</size>");
                    }

                    // One Dvergr trophy is removed after either branch succeeds.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Growth trophy raises Fermenting when its flag is set, and otherwise
                // Blocking, like the Blob case.
                case "BTB_EnhancedTrophy_Growth":
                {
                    // With the flag on, only Fermenting is ever tried.
                    if (Plugin._hasFermentingMod)
                    {
                        // Fermenting is found under the absolute stable hash of its name, cast to
                        // SkillType.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Fermenting")),
                            out var fermentingSkill);

                        // A missing Fermenting entry returns here, and the trophy is kept.
                        if (fermentingSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Fermenting at 100 or above is rejected, with the literal name in the
                        // message.
                        if (fermentingSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Fermenting</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Fermenting bonus is read only on this path and applied by the
                        // literal name.
                        var enhancedFermentingBonus = ConfigData.EnhancedSetup.EnhancedFermentingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Fermenting", enhancedFermentingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Fermenting Skill</color> level increased by +{enhancedFermentingBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the Blocking entry from the top is reused.
                        if (blockingSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Blocking at 100 or more is rejected here.
                        if (blockingSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{blockingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Blocking is raised by the same bonus the Blob case applies.
                        humanoid.GetSkills()
                            .CheatRaiseSkill(blockingSkill.m_info.m_skill.ToString(), enhancedBlockingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{blockingSkill.m_info.m_skill} Skill</color> level increased by +{enhancedBlockingBonus}</size>");
                    }

                    // One Growth trophy is removed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Cultist trophy raises Jewelcrafting when its flag is set, and otherwise
                // Blood Magic, like the SkeletonPoison case.
                case "BTB_EnhancedTrophy_Cultist":
                {
                    // A set flag commits the trophy to Jewelcrafting, with no fallback.
                    if (Plugin._hasJewelcraftingMod)
                    {
                        // Jewelcrafting is looked up under the absolute stable hash of
                        // "Jewelcrafting".
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Jewelcrafting")),
                            out var jewelcraftingSkill);

                        // Without that entry the call returns, and the trophy stays in the
                        // inventory.
                        if (jewelcraftingSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Jewelcrafting at 100 or above is rejected.
                        if (jewelcraftingSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Jewelcrafting</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Jewelcrafting bonus is read here and applied by the literal skill
                        // name.
                        var enhancedJewelcraftingBonus = ConfigData.EnhancedSetup.EnhancedJewelcraftingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Jewelcrafting", enhancedJewelcraftingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Jewelcrafting Skill</color> level increased by +{enhancedJewelcraftingBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the bloodMagicSkill entry looked up at the top is
                        // reused.
                        if (bloodMagicSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Blood Magic at 100 or more is rejected here.
                        if (bloodMagicSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Blood Magic is raised by its shared bonus.
                        humanoid.GetSkills()
                            .CheatRaiseSkill(bloodMagicSkill.m_info.m_skill.ToString(), enhancedBloodMagicBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill} Skill</color> level increased by +{enhancedBloodMagicBonus}</size>");
                    }

                    // One Cultist trophy is consumed after success.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Hatchling trophy raises Mining when its flag is set, and otherwise Bows,
                // like the DraugrElite case.
                case "BTB_EnhancedTrophy_Hatchling":
                {
                    // When the flag is set, Mining is the only skill tried.
                    if (Plugin._hasMiningMod)
                    {
                        // Mining's key is the absolute stable hash of "Mining", cast to SkillType.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Mining")),
                            out var mining);

                        // A missing Mining entry keeps the trophy and ends the call.
                        if (mining == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Mining at 100 or above is rejected.
                        if (mining.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Mining</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Mining bonus is read only here and applied by the literal name.
                        var enhancedMiningBonus = ConfigData.EnhancedSetup.EnhancedMiningBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Mining", enhancedMiningBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Mining Skill</color> level increased by +{enhancedMiningBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the bowsSkill entry from the top is reused.
                        if (bowsSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Bows at 100 or more is rejected.
                        if (bowsSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{bowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Bows is raised by the same bonus the DraugrElite case uses.
                        humanoid.GetSkills()
                            .CheatRaiseSkill(bowsSkill.m_info.m_skill.ToString(), enhancedBowsBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{bowsSkill.m_info.m_skill} Skill</color> level increased by +{enhancedBowsBonus}</size>");
                    }

                    // One Hatchling trophy is removed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The GoblinBrute trophy raises Building when its flag is set, and otherwise
                // Clubs, like the GreydwarfBrute case.
                case "BTB_EnhancedTrophy_GoblinBrute":
                {
                    // With the flag on, Building alone is tried.
                    if (Plugin._hasBuildingMod)
                    {
                        // Building is looked up under the absolute stable hash of "Building"; the
                        // variable name buildingMod holds that skill entry.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Building")),
                            out var buildingMod);

                        // A null entry returns here, and the trophy is kept.
                        if (buildingMod == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Building at 100 or above is rejected.
                        if (buildingMod.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Building</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Building bonus is read only on this path and applied by the literal
                        // name.
                        var enhancedBuildingBonus = ConfigData.EnhancedSetup.EnhancedBuildingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Building", enhancedBuildingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Building Skill</color> level increased by +{enhancedBuildingBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the clubsSkill entry from the top is reused.
                        if (clubsSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Clubs at 100 or more is rejected.
                        if (clubsSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{clubsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Clubs is raised by the shared Clubs bonus.
                        humanoid.GetSkills().CheatRaiseSkill(clubsSkill.m_info.m_skill.ToString(), enhancedClubsBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{clubsSkill.m_info.m_skill} Skill</color> level increased by +{enhancedClubsBonus}</size>");
                    }

                    // One GoblinBrute trophy is consumed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Deathsquito trophy raises Vitality when its flag is set, and otherwise
                // Crossbows, like the Wraith case.
                case "BTB_EnhancedTrophy_Deathsquito":
                {
                    // A set flag commits the trophy to Vitality.
                    if (Plugin._hasVitalityMod)
                    {
                        // Vitality's key is the absolute stable hash of "Vitality", cast to
                        // SkillType.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Vitality")),
                            out var vitality);

                        // A missing Vitality entry ends the call with the trophy kept.
                        if (vitality == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Vitality at 100 or above is rejected.
                        if (vitality.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Vitality</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Vitality bonus is read here and applied by the literal name.
                        var enhancedVitalityBonus = ConfigData.EnhancedSetup.EnhancedVitalityBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Vitality", enhancedVitalityBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Vitality Skill</color> level increased by +{enhancedVitalityBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the crossbowsSkill entry from the top is reused.
                        if (crossbowsSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Crossbows at 100 or more is rejected.
                        if (crossbowsSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{crossbowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Crossbows is raised by its shared bonus.
                        humanoid.GetSkills()
                            .CheatRaiseSkill(crossbowsSkill.m_info.m_skill.ToString(), enhancedCrossbowsBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{crossbowsSkill.m_info.m_skill} Skill</color> level increased by +{enhancedCrossbowsBonus}</size>");
                    }

                    // One Deathsquito trophy is removed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The GoblinShaman trophy raises Foraging when its flag is set, and otherwise
                // Elemental Magic, like the Surtling case.
                case "BTB_EnhancedTrophy_GoblinShaman":
                {
                    // With the flag on, only Foraging is tried.
                    if (Plugin._hasForagingMod)
                    {
                        // Foraging is found under the absolute stable hash of "Foraging".
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Foraging")),
                            out var foraging);

                        // Without that entry the trophy is kept and the call ends.
                        if (foraging == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Foraging at 100 or above is rejected.
                        if (foraging.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Foraging</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Foraging bonus is read only here and applied by the literal name.
                        var enhancedForagingBonus = ConfigData.EnhancedSetup.EnhancedForagingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Foraging", enhancedForagingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Foraging Skill</color> level increased by +{enhancedForagingBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the elementalMagicSkill entry from the top is reused.
                        if (elementalMagicSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Elemental Magic at 100 or more is rejected.
                        if (elementalMagicSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{elementalMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Elemental Magic is raised by its shared bonus.
                        humanoid.GetSkills().CheatRaiseSkill(elementalMagicSkill.m_info.m_skill.ToString(), enhancedElementalMagicBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{elementalMagicSkill.m_info.m_skill} Skill</color> level increased by +{enhancedElementalMagicBonus}</size>");
                    }

                    // One GoblinShaman trophy is removed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Fenring trophy raises Farming when its flag is set, and otherwise Unarmed
                // with the Fist bonus, as the Greydwarf case does when its own flag is off.
                case "BTB_EnhancedTrophy_Fenring":
                {
                    // A set flag commits the trophy to Farming.
                    if (Plugin._hasFarmingMod)
                    {
                        // Farming's key is the absolute stable hash of "Farming", cast to
                        // SkillType.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Farming")),
                            out var farming);

                        // A missing Farming entry returns here, and the trophy is kept.
                        if (farming == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Farming at 100 or above is rejected.
                        if (farming.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Farming</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Farming bonus is read here and applied by the literal name.
                        var enhancedFarmingBonus = ConfigData.EnhancedSetup.EnhancedFarmingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Farming", enhancedFarmingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Farming Skill</color> level increased by +{enhancedFarmingBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the unarmedSkill entry from the top is reused.
                        if (unarmedSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Unarmed at 100 or more is rejected.
                        if (unarmedSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{unarmedSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Unarmed is raised by the Fist bonus.
                        humanoid.GetSkills().CheatRaiseSkill(unarmedSkill.m_info.m_skill.ToString(), enhancedFistBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{unarmedSkill.m_info.m_skill} Skill</color> level increased by +{enhancedFistBonus}</size>");
                    }

                    // One Fenring trophy is consumed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Wolf trophy raises Ranching when its flag is set, and otherwise Knives, like
                // the Deer case.
                case "BTB_EnhancedTrophy_Wolf":
                {
                    // With the flag on, only Ranching is tried.
                    if (Plugin._hasRanchingMod)
                    {
                        // Ranching is looked up under the absolute stable hash of "Ranching".
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Ranching")),
                            out var ranching);

                        // A null entry keeps the trophy and ends the call.
                        if (ranching == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Ranching at 100 or above is rejected.
                        if (ranching.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Ranching</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Ranching bonus is read only on this path and applied by the literal
                        // name.
                        var enhancedRanchingBonus = ConfigData.EnhancedSetup.EnhancedRanchingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Ranching", enhancedRanchingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Ranching Skill</color> level increased by +{enhancedRanchingBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the knivesSkill entry from the top is reused.
                        if (knivesSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Knives at 100 or more is rejected.
                        if (knivesSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{knivesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Knives is raised by its shared bonus.
                        humanoid.GetSkills().CheatRaiseSkill(knivesSkill.m_info.m_skill.ToString(), enhancedKnivesBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{knivesSkill.m_info.m_skill} Skill</color> level increased by +{enhancedKnivesBonus}</size>");
                    }

                    // One Wolf trophy is removed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Gjall trophy raises the skill keyed by "Climbing" when the herbalist flag is
                // set, and otherwise Run, like the Hare case.
                case "BTB_EnhancedTrophy_Gjall":
                {
                    // The flag checked here is _hasHerbalistMod, while the skill looked up below
                    // is "Climbing"; the two are tied together only by this branch.
                    if (Plugin._hasHerbalistMod)
                    {
                        // The key is the absolute stable hash of "Climbing", cast to SkillType.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Climbing")),
                            out var climbing);

                        // A missing Climbing entry returns, and the trophy is kept.
                        if (climbing == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // At 100 or above the call is rejected. The message says "Climb", while
                        // the name used for the lookup and the raise is "Climbing".
                        if (climbing.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Climb</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The amount comes from the Herbalist bonus entry, and it is applied to
                        // "Climbing".
                        var enhancedClimbing = ConfigData.EnhancedSetup.EnhancedHerbalistBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Climbing", enhancedClimbing);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Climbing Skill</color> level increased by +{enhancedClimbing}</size>");
                    }
                    else
                    {
                        // With the flag off, the runSkill entry from the top is reused.
                        if (runSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Run at 100 or more is rejected.
                        if (runSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{runSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Run is raised by the shared Run bonus.
                        humanoid.GetSkills().CheatRaiseSkill(runSkill.m_info.m_skill.ToString(), enhancedRunBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{runSkill.m_info.m_skill} Skill</color> level increased by +{enhancedRunBonus}</size>");
                    }

                    // One Gjall trophy is consumed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The SeekerBrute trophy raises PackHorse when its flag is set, and otherwise
                // Polearms, like the DraugrFem case.
                case "BTB_EnhancedTrophy_SeekerBrute":
                {
                    // A set flag commits the trophy to PackHorse.
                    if (Plugin._hasPackHorseMod)
                    {
                        // PackHorse's key is the absolute stable hash of "PackHorse", cast to
                        // SkillType.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("PackHorse")),
                            out var packHorse);

                        // A missing entry returns here, and the trophy is kept.
                        if (packHorse == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // PackHorse at 100 or above is rejected.
                        if (packHorse.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>PackHorse</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The PackHorse bonus is read here and applied by the literal name.
                        var enhancedPackHorseBonus = ConfigData.EnhancedSetup.EnhancedPackHorseBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("PackHorse", enhancedPackHorseBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>PackHorse Skill</color> level increased by +{enhancedPackHorseBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the polearmsSkill entry from the top is reused.
                        if (polearmsSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Polearms at 100 or more is rejected.
                        if (polearmsSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{polearmsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Polearms is raised by its shared bonus.
                        humanoid.GetSkills().CheatRaiseSkill(polearmsSkill.m_info.m_skill.ToString(), enhancedPolearmsBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{polearmsSkill.m_info.m_skill} Skills</color> level increased by +{enhancedPolearmsBonus}</size>");
                    }

                    // One SeekerBrute trophy is removed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Tick trophy raises Tenacity when its flag is set, and otherwise Sneak, like
                // the Boar case.
                case "BTB_EnhancedTrophy_Tick":
                {
                    // With the flag on, only Tenacity is tried.
                    if (Plugin._hasTenacityMod)
                    {
                        // Tenacity is found under the absolute stable hash of "Tenacity".
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Tenacity")),
                            out var tenacity);

                        // A null entry keeps the trophy and ends the call.
                        if (tenacity == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Tenacity at 100 or above is rejected.
                        if (tenacity.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Tenacity</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Tenacity bonus is read only here and applied by the literal name.
                        var enhancedTenacityBonus = ConfigData.EnhancedSetup.EnhancedTenacityBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Tenacity", enhancedTenacityBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Tenacity Skill</color> level increased by +{enhancedTenacityBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the sneakSkill entry from the top is reused.
                        if (sneakSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Sneak at 100 or more is rejected.
                        if (sneakSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{sneakSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Sneak is raised by its shared bonus.
                        humanoid.GetSkills().CheatRaiseSkill(sneakSkill.m_info.m_skill.ToString(), enhancedSneakBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{sneakSkill.m_info.m_skill} Skills</color> level increased by +{enhancedSneakBonus}</size>");
                    }

                    // One Tick trophy is consumed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Seeker trophy raises ThirdEye when its flag is set, and otherwise Spears,
                // like the GreydwarfShaman case.
                case "BTB_EnhancedTrophy_Seeker":
                {
                    // A set flag commits the trophy to ThirdEye.
                    if (Plugin._hasThirdEyeMod)
                    {
                        // ThirdEye's key is the absolute stable hash of "ThirdEye", cast to
                        // SkillType.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("ThirdEye")),
                            out var thirdEye);

                        // A missing entry returns here, and the trophy is kept.
                        if (thirdEye == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // ThirdEye at 100 or above is rejected.
                        if (thirdEye.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>ThirdEye</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The ThirdEye bonus is read here and applied by the literal name.
                        var enhancedThirdEyeBonus = ConfigData.EnhancedSetup.EnhancedThirdEyeBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("ThirdEye", enhancedThirdEyeBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>ThirdEye Skill</color> level increased by +{enhancedThirdEyeBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the spearSkill entry from the top is reused.
                        if (spearSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Spears at 100 or more is rejected.
                        if (spearSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{spearSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Spears is raised by its shared bonus.
                        humanoid.GetSkills().CheatRaiseSkill(spearSkill.m_info.m_skill.ToString(), enhancedSpearsBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{spearSkill.m_info.m_skill} Skill</color> level increased by +{enhancedSpearsBonus}</size>");
                    }

                    // One Seeker trophy is removed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Serpent trophy raises Sailing when its flag is set, and otherwise Swim, like
                // the Neck case. Unlike the Neck case, it spawns the prefab at the transform
                // position.
                case "BTB_EnhancedTrophy_Serpent":
                {
                    // With the flag on, only Sailing is tried.
                    if (Plugin._hasSailingMod)
                    {
                        // Sailing is looked up under the absolute stable hash of "Sailing".
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Sailing")),
                            out var sailing);

                        // A null entry keeps the trophy and ends the call.
                        if (sailing == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Sailing at 100 or above is rejected.
                        if (sailing.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Sailing</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Sailing bonus is read only on this path and applied by the literal
                        // name.
                        var enhancedSailingBonus = ConfigData.EnhancedSetup.EnhancedSailingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Sailing", enhancedSailingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Sailing Skill</color> increased by +{enhancedSailingBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the swimSkill entry from the top is reused.
                        if (swimSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Swim at 100 or more is rejected.
                        if (swimSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{swimSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Swim is raised by the shared Swim bonus.
                        humanoid.GetSkills().CheatRaiseSkill(swimSkill.m_info.m_skill.ToString(), enhancedSwimBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{swimSkill.m_info.m_skill} Skill</color> level increased by +{enhancedSwimBonus}</size>");
                    }

                    // One Serpent trophy is consumed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Goblin trophy raises Blacksmithing when its flag is set, and otherwise
                // Swords, like the Skeleton case.
                case "BTB_EnhancedTrophy_Goblin":
                {
                    // A set flag commits the trophy to Blacksmithing.
                    if (Plugin._hasBlacksmithingMod)
                    {
                        // Blacksmithing's key is the absolute stable hash of "Blacksmithing", cast
                        // to SkillType.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Blacksmithing")),
                            out var blacksmithing);

                        // A missing entry returns here, and the trophy is kept.
                        if (blacksmithing == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Blacksmithing at 100 or above is rejected.
                        if (blacksmithing.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Blacksmithing</color> Skill is already at max level.</size>");
                            return;
                        }

                        // The Blacksmithing bonus is read here and applied by the literal name.
                        var enhancedBlacksmithingBonus = ConfigData.EnhancedSetup.EnhancedBlacksmithingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Blacksmithing", enhancedBlacksmithingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Blacksmithing Skill</color> level increased by +{enhancedBlacksmithingBonus}</size>");
                    }
                    else
                    {
                        // With the flag off, the swordsSkill entry from the top is reused.
                        if (swordsSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Swords at 100 or more is rejected.
                        if (swordsSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{swordsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // Swords is raised by its shared bonus.
                        humanoid.GetSkills()
                            .CheatRaiseSkill(swordsSkill.m_info.m_skill.ToString(), enhancedSwordsBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{swordsSkill.m_info.m_skill} Skill</color> level increased by +{enhancedSwordsBonus}</size>");
                    }

                    // One Goblin trophy is removed here.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    break;
                }
                // The Abomination trophy raises Lumberjacking when its flag is set, and otherwise
                // Woodcutting. Both branches use the Woodcutting bonus.
                case "BTB_EnhancedTrophy_Abomination":
                {
                    // With the flag on, only Lumberjacking is tried, even when it turns out to be
                    // missing or maxed.
                    if (Plugin._hasLumberjackingMod)
                    {
                        // Lumberjacking is found under the absolute stable hash of
                        // "Lumberjacking", cast to SkillType.
                        humanoid.GetSkills().m_skillData.TryGetValue(
                            (Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Lumberjacking")),
                            out var lumberjacking);

                        // A null entry keeps the trophy and ends the call.
                        if (lumberjacking == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Lumberjacking at 100 or above is rejected.
                        if (lumberjacking.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28><color=red>Lumberjacking</color> Skill is already at max level.</size>");
                            return;
                        }

                        // This branch reads no bonus of its own and reuses
                        // enhancedWoodcuttingBonus. With a Woodcutting bonus of 5, Lumberjacking
                        // rises by 5 as well.
                        humanoid.GetSkills().CheatRaiseSkill("Lumberjacking", enhancedWoodcuttingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>Lumberjacking Skill</color> level increased by +{enhancedWoodcuttingBonus}</size>");
                        
                    }
                    else
                    {
                        // With the flag off, the woodCuttingSkill entry from the top is reused,
                        // the same one as in the FrostTroll base branch.
                        if (woodCuttingSkill == null)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                "<size=28>You haven't learned the skill yet.</size>");
                            return;
                        }

                        // Woodcutting at 100 or more is rejected.
                        if (woodCuttingSkill.m_level >= 100f)
                        {
                            humanoid.Message(MessageHud.MessageType.TopLeft,
                                $"<size=28><color=red>{woodCuttingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                            return;
                        }

                        // ToString gives "WoodCutting" as the name passed, with the Woodcutting
                        // bonus.
                        humanoid.GetSkills().CheatRaiseSkill(woodCuttingSkill.m_info.m_skill.ToString(), enhancedWoodcuttingBonus);
                        humanoid.Message(MessageHud.MessageType.TopLeft,
                            $"<size=28><color=red>{woodCuttingSkill.m_info.m_skill} Skill</color> level increased by +{enhancedWoodcuttingBonus}</size>");
                    }

                    // One Abomination trophy is removed after either branch succeeds.
                    inventory.RemoveOneItem(item);

                    var transform = humanoid.transform;
                    var position = transform.position;
                    humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
                    UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
                        Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    // This is the last case. A name that matches none of the cases leaves the
                    // switch without any message or change.
                    break;
                }
            }
        }
    }
}
