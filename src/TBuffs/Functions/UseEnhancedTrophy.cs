/*
 * Consumes an enhanced trophy to raise one of the character's skills by a configured amount. Init
 * first looks up the character's current entries for twenty built-in skills and reads the matching
 * bonus settings. It then switches on the trophy's drop prefab name to pick the skill that trophy
 * feeds. Each case refuses with a centre-screen message, leaving the trophy unused, when the skill
 * has no entry yet or is already at level 100; otherwise it raises the skill, announces the gain,
 * removes one trophy and plays the consume effect and eat animation. Trophies tied to optional
 * skills check a TBuffsPlugin flag first and feed a built-in skill when that flag is false.
 */
using System;
using UnityEngine;
using static TrophyBuffs.TBuffs.ConfigData.EnhancedSetup;

namespace TrophyBuffs.TBuffs.Functions;

/// <summary>
/// Declared abstract and holding only a static method, so it is not instantiated directly; callers
/// reach Init through the type name. It keeps no state between calls, so every use starts from
/// fresh lookups and freshly read settings.
/// </summary>
abstract class UseEnhancedTrophy
{
    /// <summary>
    /// Takes the character whose skills change and whose position anchors the effect, the inventory
    /// the trophy is removed from, the trophy itself, and the animation sync that receives the eat
    /// trigger. Nothing is returned: the only outcomes are a message and, on success, the raise and
    /// the spent trophy. A prefab name that matches no case does nothing at all, not even a
    /// message, so a caller gets no signal that the item was ignored.
    /// </summary>
    public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item, ZSyncAnimation zSyncAnimation)
    {
        // All twenty built-in lookups run before the switch, whatever trophy is used, because
        // several cases read the same variable: Axes is read by both the Draugr and Dvergr cases,
        // and Bows by both DraugrElite and Hatchling. TryGetValue leaves the out variable null
        // when the character has no entry for that skill, and every case treats that null as not
        // yet learned.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Ride, out Skills.Skill currentRidingBonus);
        // Blood Magic is read by the SkeletonPoison case and again by the Cultist case whenever
        // the jewelcrafting flag is false, so both trophies depend on this one lookup.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.BloodMagic, out Skills.Skill currentBloodMagicBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swim, out Skills.Skill currentSwimBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.ElementalMagic, out Skills.Skill currentElementalMagicBonus);
        // Run backs the Hare trophy and also the Gjall trophy whenever the climbing flag is false.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Run, out Skills.Skill currentRunBonus);
        // Pickaxes is read only by the SGolem case; the Hatchling case targets Mining or Bows,
        // never this entry.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Pickaxes, out Skills.Skill currentPickaxesBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Jump, out Skills.Skill currentJumpBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Sneak, out Skills.Skill currentSneakBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Knives, out Skills.Skill currentKnivesBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Clubs, out Skills.Skill currentClubsBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Polearms, out Skills.Skill currentPolearmsBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swords, out Skills.Skill currentSwordsBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Crossbows, out Skills.Skill currentCrossbowsBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Axes, out Skills.Skill currentAxesBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Bows, out Skills.Skill currentBowsBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Spears, out Skills.Skill currentSpearsBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Blocking, out Skills.Skill currentBlockingBonus);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Fishing, out Skills.Skill currentFishingBonus);
        // The Unarmed entry is held as currentFistBonus. Messages print the SkillType enum name,
        // so the character sees 'Unarmed Skill' rather than 'Fist'. The Greydwarf trophy and,
        // without the farming flag, the Fenring trophy both use it.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Unarmed, out Skills.Skill currentFistBonus);
        // WoodCutting is consulted only when TBuffsPlugin.hasLumberjacking is false; with the flag
        // true, the FrostTroll and Abomination cases look up Lumberjacking instead and ignore this
        // entry.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.WoodCutting, out Skills.Skill currentWoodCuttingBonus);
        
        // Bonuses come from the EnhancedSetup config entries, brought into scope by the using
        // static directive, and are read on every call, so a changed setting is picked up the next
        // time Init runs. They are ints, so each raise asks for a whole number of levels. The
        // optional-skill bonuses are not read here but later, only inside the branch that uses
        // them.
        int enhancedAxesBonus = EnhancedAxesBonus.Value;
        int enhancedBlockingBonus = EnhancedBlockingBonus.Value;
        int enhancedBloodMagicBonus = EnhancedBloodMagicBonus.Value;
        int enhancedBowsBonus = EnhancedBowsBonus.Value;
        int enhancedClubsBonus = EnhancedClubsBonus.Value;
        int enhancedCrossbowsBonus = EnhancedCrossbowsBonus.Value;
        int enhancedElementalMagicBonus = EnhancedElementalMagicBonus.Value;
        int enhancedFistBonus = EnhancedFistBonus.Value;
        int enhancedFishingBonus = EnhancedFishingBonus.Value;
        int enhancedJumpBonus = EnhancedJumpBonus.Value;
        int enhancedKnivesBonus = EnhancedKnivesBonus.Value;
        int enhancedPickaxesBonus = EnhancedPickaxesBonus.Value;
        int enhancedRidingBonus = EnhancedRidingBonus.Value;
        int enhancedRunBonus = EnhancedRunBonus.Value;
        int enhancedPolearmsBonus = EnhancedPolearmsBonus.Value;
        int enhancedSneakBonus = EnhancedSneakBonus.Value;
        int enhancedSpearsBonus = EnhancedSpearsBonus.Value;
        int enhancedSwimBonus = EnhancedSwimBonus.Value;
        int enhancedSwordsBonus = EnhancedSwordsBonus.Value;
        // No separate Lumberjacking setting is read anywhere: this one value raises WoodCutting or
        // Lumberjacking, in both the FrostTroll and the Abomination cases.
        int enhancedWoodcuttingBonus = EnhancedWoodcuttingBonus.Value;

        // The null-conditional makes a null item yield a null switch value, which matches no case,
        // so nothing happens. Labels are exact, case-sensitive comparisons with the drop prefab's
        // name, each mapping one trophy to one skill path; a name not listed leaves the switch
        // with no effect.
        switch (item?.m_dropPrefab.name)
        {
            // Axes
            case "BTB_EnhancedTrophy_Draugr":
                // A null entry means the character has no record of this skill. The break leaves
                // the whole switch before RemoveOneItem, so a refused trophy stays in the
                // inventory and no effect or animation plays.
                if (currentAxesBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // Only the level before the raise is tested. Example: Axes at 100 is refused with
                // 'Axes Skill is already at max level.' and the trophy is kept; Axes at 99.9
                // passes, and any limit on the resulting level is left to CheatRaiseSkill.
                if (currentAxesBonus.m_level >= 100f)
                {
                    // m_info.m_skill prints the SkillType enum name inside the red colour tag; the
                    // constant string is interpolated after it as plain text at the same size.
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentAxesBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // CheatRaiseSkill takes the skill by name, here the enum name from ToString,
                // together with the configured amount. Example: with EnhancedAxesBonus at 5, the
                // request is to raise 'Axes' by 5.
                humanoid.GetSkills().CheatRaiseSkill(currentAxesBonus.m_info.m_skill.ToString(), enhancedAxesBonus, false);
                // The message repeats the configured bonus, not a measured change in level, so
                // with a bonus of 5 it always reads 'Axes Skill level increased by +5', whatever
                // level results.
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentAxesBonus.m_info.m_skill} Skill</color> level increased by +{enhancedAxesBonus}</size>");
                // The trophy is spent only after the raise; RemoveOneItem takes a single unit from
                // this inventory, so a stack of three trophies leaves two.
                inventory.RemoveOneItem(item);
                // The character's consume effect list is spawned at its current position with no
                // rotation, the same visual feedback as eating.
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                // The 'eat' trigger goes through ZSyncAnimation so the consume animation plays;
                // this is the last step of a successful use.
                zSyncAnimation.SetTrigger("eat");
                break;

            // Blocking
            case "BTB_EnhancedTrophy_Blob":
                // Blocking follows the same order as Axes: existence check, level check, raise,
                // message, then consumption. Moving the consumption above the checks would spend a
                // trophy that had no effect.
                if (currentBlockingBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // Example: Blocking at exactly 100 prints 'Blocking Skill is already at max
                // level.' and breaks with the trophy unused, because the comparison is
                // greater-or-equal.
                if (currentBlockingBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentBlockingBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");

                    break;
                }

                // The Blocking entry's enum name becomes the name handed to CheatRaiseSkill, with
                // EnhancedBlockingBonus as the amount.
                humanoid.GetSkills().CheatRaiseSkill(currentBlockingBonus.m_info.m_skill.ToString(), enhancedBlockingBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentBlockingBonus.m_info.m_skill} Skill</color> level increased by +{enhancedBlockingBonus}</size>");
                // Consumption runs after the success message; the two break statements above are
                // the only ways a Blob trophy avoids it.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Blood Magic
            case "BTB_EnhancedTrophy_SkeletonPoison":
                // The SkeletonPoison trophy feeds Blood Magic; a character with no Blood Magic
                // entry is told the skill is not learned and keeps the trophy.
                if (currentBloodMagicBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentBloodMagicBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentBloodMagicBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // The name passed is the enum's own spelling, BloodMagic, without a space, and the
                // message shows the same 'BloodMagic Skill' text.
                humanoid.GetSkills().CheatRaiseSkill(currentBloodMagicBonus.m_info.m_skill.ToString(), enhancedBloodMagicBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentBloodMagicBonus.m_info.m_skill} Skill</color> level increased by +{enhancedBloodMagicBonus}</size>");
                // One trophy per successful use. A second use runs the lookups again, so its
                // checks see the level the first raise produced.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Bows
            case "BTB_EnhancedTrophy_DraugrElite":
                // Bows is also the fallback for the Hatchling trophy, so both cases share this
                // variable and the EnhancedBowsBonus setting.
                if (currentBowsBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // Example: Bows at 42 with EnhancedBowsBonus set to 10 passes both checks, the
                // raise asks for 10, and the message reads 'Bows Skill level increased by +10'.
                if (currentBowsBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentBowsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(currentBowsBonus.m_info.m_skill.ToString(), enhancedBowsBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentBowsBonus.m_info.m_skill} Skill</color> level increased by +{enhancedBowsBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;

            // Clubs
            case "BTB_EnhancedTrophy_GreydwarfBrute":
                // Clubs is read here and again by the GoblinBrute case when the building flag is
                // false.
                if (currentClubsBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentClubsBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentClubsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // The Clubs entry's enum name and EnhancedClubsBonus go to CheatRaiseSkill;
                // nothing here changes the character's other skills.
                humanoid.GetSkills().CheatRaiseSkill(currentClubsBonus.m_info.m_skill.ToString(), enhancedClubsBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentClubsBonus.m_info.m_skill} Skill</color> level increased by +{enhancedClubsBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;

            // Crossbows
            case "BTB_EnhancedTrophy_Wraith":
                // Crossbows also backs the Deathsquito trophy when the vitality flag is false.
                if (currentCrossbowsBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // A Crossbows level of exactly 100 is refused, because the comparison is
                // greater-or-equal rather than strictly greater.
                if (currentCrossbowsBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentCrossbowsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(currentCrossbowsBonus.m_info.m_skill.ToString(), enhancedCrossbowsBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentCrossbowsBonus.m_info.m_skill} Skill</color> level increased by +{enhancedCrossbowsBonus}</size>");
                // As in every case, the inventory given by the caller is the one the trophy is
                // taken from; no other container is searched.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;

            // ElementalMagic
            case "BTB_EnhancedTrophy_Surtling":
                // ElementalMagic is shared with the GoblinShaman case, which falls back to it when
                // the foraging flag is false.
                if (currentElementalMagicBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentElementalMagicBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentElementalMagicBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(currentElementalMagicBonus.m_info.m_skill.ToString(), enhancedElementalMagicBonus, false);
                // The message shows 'ElementalMagic Skill', the enum spelling, followed by the
                // configured bonus.
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentElementalMagicBonus.m_info.m_skill} Skill</color> level increased by +{enhancedElementalMagicBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Fist
            case "BTB_EnhancedTrophy_Greydwarf":
                // The Greydwarf trophy uses the Unarmed entry; a character with no Unarmed entry
                // gets the not-learned message and keeps the trophy.
                if (currentFistBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentFistBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentFistBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // ToString on SkillType.Unarmed yields 'Unarmed', so that is the name given to
                // CheatRaiseSkill even though the variable and setting are called Fist.
                humanoid.GetSkills().CheatRaiseSkill(currentFistBonus.m_info.m_skill.ToString(), enhancedFistBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentFistBonus.m_info.m_skill} Skill</color> level increased by +{enhancedFistBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Fishing
            case "BTB_EnhancedTrophy_Leech":
                // Fishing has no optional-skill alternative, so the Leech trophy targets it
                // regardless of any TBuffsPlugin flag.
                if (currentFishingBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // Example: Fishing at 100 shows the max-level message and the Leech trophy stays
                // in the inventory; no effect or animation plays.
                if (currentFishingBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentFishingBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(currentFishingBonus.m_info.m_skill.ToString(), enhancedFishingBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentFishingBonus.m_info.m_skill} Skill</color> level increased by +{enhancedFishingBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Jump
            case "BTB_EnhancedTrophy_Ulv":
                // Jump is the target of the Ulv trophy and of no other case in this switch.
                if (currentJumpBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentJumpBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentJumpBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // Raises Jump by EnhancedJumpBonus. A setting of 0 still passes both checks,
                // consumes the trophy and reports '+0', because no case tests the bonus value
                // itself.
                humanoid.GetSkills().CheatRaiseSkill(currentJumpBonus.m_info.m_skill.ToString(), enhancedJumpBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentJumpBonus.m_info.m_skill} Skill</color> level increased by +{enhancedJumpBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Knives
            case "BTB_EnhancedTrophy_Deer":
                // Knives is also the fallback for the Wolf trophy when the ranching flag is false.
                if (currentKnivesBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentKnivesBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentKnivesBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // A negative EnhancedKnivesBonus is passed to CheatRaiseSkill unchanged, and with
                // a value of -3 the message reads '+-3', since the plus sign is literal text in
                // front of the number.
                humanoid.GetSkills().CheatRaiseSkill(currentKnivesBonus.m_info.m_skill.ToString(), enhancedKnivesBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentKnivesBonus.m_info.m_skill} Skill</color> level increased by +{enhancedKnivesBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Pickaxes
            case "BTB_EnhancedTrophy_SGolem":
                // The SGolem trophy feeds Pickaxes, which no other case in this switch targets.
                if (currentPickaxesBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentPickaxesBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentPickaxesBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // The Pickaxes entry's enum name and EnhancedPickaxesBonus are handed to
                // CheatRaiseSkill.
                humanoid.GetSkills().CheatRaiseSkill(currentPickaxesBonus.m_info.m_skill.ToString(), enhancedPickaxesBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentPickaxesBonus.m_info.m_skill} Skill</color> level increased by +{enhancedPickaxesBonus}</size>");
                // Removal, effect and animation appear in this order at the end of each case; they
                // are written out separately each time, so any change to the consume steps has to
                // be repeated in every case.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Riding
            case "BTB_EnhancedTrophy_Lox":
                // Riding is looked up as SkillType.Ride, and the Lox trophy is its only user.
                if (currentRidingBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentRidingBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentRidingBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // The enum name 'Ride' is what CheatRaiseSkill receives and what the message
                // prints, not the word Riding.
                humanoid.GetSkills().CheatRaiseSkill(currentRidingBonus.m_info.m_skill.ToString(), enhancedRidingBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentRidingBonus.m_info.m_skill} Skill</color> level increased by +{enhancedRidingBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Run
            case "BTB_EnhancedTrophy_Hare":
                // Run is also the Gjall trophy's fallback when the climbing flag is false.
                if (currentRunBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // Example: Run at 73 passes, while Run at 100 or above is refused and the Hare
                // trophy is kept.
                if (currentRunBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentRunBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(currentRunBonus.m_info.m_skill.ToString(), enhancedRunBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentRunBonus.m_info.m_skill} Skill</color> level increased by +{enhancedRunBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Polearms
            case "BTB_EnhancedTrophy_DraugrFem":
                // Polearms is shared with the SeekerBrute case, which falls back to it when the
                // pack-horse flag is false.
                if (currentPolearmsBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentPolearmsBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentPolearmsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // The Polearms entry's enum name and EnhancedPolearmsBonus are handed to
                // CheatRaiseSkill.
                humanoid.GetSkills().CheatRaiseSkill(currentPolearmsBonus.m_info.m_skill.ToString(), enhancedPolearmsBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentPolearmsBonus.m_info.m_skill} Skill</color> level increased by +{enhancedPolearmsBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Sneak
            case "BTB_EnhancedTrophy_Boar":
                // Sneak is shared with the Tick case, which falls back to it when the tenacity
                // flag is false.
                if (currentSneakBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentSneakBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentSneakBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // Raises Sneak by EnhancedSneakBonus and then reports that same configured value.
                humanoid.GetSkills().CheatRaiseSkill(currentSneakBonus.m_info.m_skill.ToString(), enhancedSneakBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentSneakBonus.m_info.m_skill} Skill</color> level increased by +{enhancedSneakBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Spears
            case "BTB_EnhancedTrophy_GreydwarfShaman":
                // Spears is shared with the Seeker case, which falls back to it when the third-eye
                // flag is false.
                if (currentSpearsBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentSpearsBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentSpearsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // The Spears entry's enum name and EnhancedSpearsBonus are handed to
                // CheatRaiseSkill.
                humanoid.GetSkills().CheatRaiseSkill(currentSpearsBonus.m_info.m_skill.ToString(), enhancedSpearsBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentSpearsBonus.m_info.m_skill} Skills</color> level increased by +{enhancedSpearsBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Swim
            case "BTB_EnhancedTrophy_Neck":
                // Swim is shared with the Serpent case, which falls back to it when the sailing
                // flag is false.
                if (currentSwimBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentSwimBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentSwimBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // Example: Swim at 20 with EnhancedSwimBonus set to 15 passes both checks and the
                // message reads 'Swim Skill level increased by +15'.
                humanoid.GetSkills().CheatRaiseSkill(currentSwimBonus.m_info.m_skill.ToString(), enhancedSwimBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentSwimBonus.m_info.m_skill} Skill</color> level increased by +{enhancedSwimBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Swords
            case "BTB_EnhancedTrophy_Skeleton":
                // Swords is shared with the Goblin case, which falls back to it when the
                // blacksmithing flag is false.
                if (currentSwordsBonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (currentSwordsBonus.m_level >= 100f)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentSwordsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                    break;
                }

                // The Swords entry's enum name and EnhancedSwordsBonus are handed to
                // CheatRaiseSkill.
                humanoid.GetSkills().CheatRaiseSkill(currentSwordsBonus.m_info.m_skill.ToString(), enhancedSwordsBonus, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{currentSwordsBonus.m_info.m_skill} Skill</color> level increased by +{enhancedSwordsBonus}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Woodcutting
            case "BTB_EnhancedTrophy_FrostTroll":
                // With TBuffsPlugin.hasLumberjacking true, this trophy targets Lumberjacking
                // instead of the built-in WoodCutting. WoodCutting is then not consulted at all,
                // even if the Lumberjacking lookup finds nothing.
                if (TBuffsPlugin.hasLumberjacking)
                {
                    // An optional skill has no named SkillType member, so its dictionary key is
                    // built from its name: the stable hash of 'Lumberjacking', made non-negative
                    // with Math.Abs and cast to SkillType. The lookup sits inside the branch
                    // because only this path needs it.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Lumberjacking")), out Skills.Skill currentWoodCuttingBonusLum);

                    // This break sits inside an if but still exits the switch, so the shared
                    // consumption after the if/else is skipped and the trophy is kept.
                    if (currentWoodCuttingBonusLum == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentWoodCuttingBonusLum.m_level >= 100f)
                    {
                        // The optional skill's name is already known here, so the message uses
                        // literal text instead of reading it from the entry.
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Lumberjacking</color> Skill is already at max level.</size>");
                
                        break;
                    }
                
                    // The raise uses the literal name together with the woodcutting bonus; the
                    // same string feeds both the hashed key above and this call.
                    humanoid.GetSkills().CheatRaiseSkill("Lumberjacking", enhancedWoodcuttingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Lumberjacking Skill</color> level increased by +{enhancedWoodcuttingBonus}</size>");   
                }
                else
                {
                    // Flag false: the built-in WoodCutting entry from the up-front lookups is
                    // used, with the same two checks as the other cases.
                    if (currentWoodCuttingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentWoodCuttingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentWoodCuttingBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    // The WoodCutting entry's enum name and the woodcutting bonus are handed to
                    // CheatRaiseSkill.
                    humanoid.GetSkills().CheatRaiseSkill(currentWoodCuttingBonus.m_info.m_skill.ToString(), enhancedWoodcuttingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentWoodCuttingBonus.m_info.m_skill} Skill</color> level increased by +{enhancedWoodcuttingBonus}</size>");
                }
                
                // Reached only when the chosen branch got through both checks without breaking;
                // both branches share this one consumption step.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;

            // Cooking
            case "BTB_EnhancedTrophy_Dvergr":
                // Cooking is the target when TBuffsPlugin.hasCookingMod is true; its key is
                // derived from the name 'Cooking' by the same hash scheme as Lumberjacking.
                if (TBuffsPlugin.hasCookingMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Cooking")), out Skills.Skill currentCookingBonus);

                    // A missing Cooking entry refuses the trophy even when Axes is learned: which
                    // path runs depends on the flag alone, never on whether the optional skill
                    // exists.
                    if (currentCookingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentCookingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Cooking</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // EnhancedCookingBonus is read only on this path, after both checks pass, so
                    // it is not read at all when the flag is false.
                    int cookingBonus = EnhancedCookingBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("Cooking", cookingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Cooking Skill</color> level increased by +{cookingBonus}</size>");   
                }
                else
                {
                    // Flag false: the Dvergr trophy feeds Axes with EnhancedAxesBonus, the same
                    // result a Draugr trophy gives.
                    if (currentAxesBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentAxesBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentAxesBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentAxesBonus.m_info.m_skill.ToString(), enhancedAxesBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentAxesBonus.m_info.m_skill} Skill</color> level increased by +{enhancedAxesBonus}</size>");
                }
                
                // Reached after the Cooking or Axes branch succeeds; a break in either branch
                // skips it.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // FermenterSkill
            case "BTB_EnhancedTrophy_Growth":
                // FermenterSkill is the target when TBuffsPlugin.hasFermenterSkillMod is true,
                // with its key hashed from the name 'FermenterSkill'.
                if (TBuffsPlugin.hasFermenterSkillMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("FermenterSkill")), out Skills.Skill currentFermenterBonus);

                    if (currentFermenterBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentFermenterBonus.m_level >= 100f)
                    {
                        // The literal name is followed by the word Skill, so the full text reads
                        // 'FermenterSkill Skill is already at max level.'
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>FermenterSkill</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // Holds the EnhancedFermenterSkillBonus setting, read only after both checks
                    // pass and then used for both the raise and the message.
                    int currentFermenterBonusBonus = EnhancedFermenterSkillBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("FermenterSkill", currentFermenterBonusBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>FermenterSkill Skill</color> level increased by +{currentFermenterBonusBonus}</size>");   
                }
                else
                {
                    // Flag false: the Growth trophy feeds Blocking with EnhancedBlockingBonus, the
                    // same as a Blob trophy.
                    if (currentBlockingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentBlockingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentBlockingBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentBlockingBonus.m_info.m_skill.ToString(), enhancedBlockingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentBlockingBonus.m_info.m_skill} Skill</color> level increased by +{enhancedBlockingBonus}</size>");
                }
                
                // Consumption for whichever branch succeeded, FermenterSkill or Blocking.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;

            // Jewelcrafting
            case "BTB_EnhancedTrophy_Cultist":
                // Jewelcrafting is the target when TBuffsPlugin.hasJewelcraftingMod is true, keyed
                // by the hash of 'Jewelcrafting'.
                if (TBuffsPlugin.hasJewelcraftingMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Jewelcrafting")), out Skills.Skill currentJewelcraftingBonus);
                    // A missing Jewelcrafting entry refuses the trophy without trying Blood Magic;
                    // the fallback below runs only when the flag is false.
                    if (currentJewelcraftingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }
                    if (currentJewelcraftingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Jewelcrafting</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // EnhancedJewelcraftingBonus is read here, after both checks pass, and used
                    // for the raise and the message.
                    int jewelcraftingBonus = EnhancedJewelcraftingBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("Jewelcrafting", jewelcraftingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Jewelcrafting Skill</color> level increased by +{jewelcraftingBonus}</size>");   
                }
                else
                {
                    // Flag false: the Cultist trophy feeds Blood Magic with
                    // EnhancedBloodMagicBonus, the same as a SkeletonPoison trophy.
                    if (currentBloodMagicBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentBloodMagicBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentBloodMagicBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentBloodMagicBonus.m_info.m_skill.ToString(), enhancedBloodMagicBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentBloodMagicBonus.m_info.m_skill} Skill</color> level increased by +{enhancedBloodMagicBonus}</size>");
                }
                
                // Consumption for whichever branch succeeded, Jewelcrafting or Blood Magic.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;

            // Mining
            case "BTB_EnhancedTrophy_Hatchling":
                // Mining is the target when TBuffsPlugin.hasMiningMod is true; the built-in
                // Pickaxes skill is not involved on either path of this case.
                if (TBuffsPlugin.hasMiningMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Mining")), out Skills.Skill currentMiningBonus);

                    if (currentMiningBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentMiningBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Mining</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // Example: with EnhancedMiningBonus at 8 the raise asks for 8 and the message
                    // reads 'Mining Skill level increased by +8'.
                    int miningBonus = EnhancedMiningBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("Mining", miningBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Mining Skill</color> level increased by +{miningBonus}</size>");   
                }
                else
                {
                    // Flag false: the Hatchling trophy feeds Bows with EnhancedBowsBonus, the same
                    // as a DraugrElite trophy.
                    if (currentBowsBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentBowsBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentBowsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentBowsBonus.m_info.m_skill.ToString(), enhancedBowsBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentBowsBonus.m_info.m_skill} Skill</color> level increased by +{enhancedBowsBonus}</size>");
                }
                
                // Consumption for whichever branch succeeded, Mining or Bows.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;

            // Building
            case "BTB_EnhancedTrophy_GoblinBrute":
                // Building is the target when TBuffsPlugin.hasBuildingMod is true.
                if (TBuffsPlugin.hasBuildingMod)
                {
                    // The key is the absolute stable hash of 'Building' cast to SkillType, the
                    // same scheme used for every optional skill in this switch.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Building")), out Skills.Skill currentBuildingBonus);

                    if (currentBuildingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentBuildingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Building</color> Skill is already at max level.</size>");

                        break;
                    }
                    
                    // EnhancedBuildingBonus is read only after both checks pass.
                    int buildingBonus = EnhancedBuildingBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("Building", buildingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Building Skill</color> level increased by +{buildingBonus}</size>");   
                }
                else
                {
                    // Flag false: the GoblinBrute trophy feeds Clubs with EnhancedClubsBonus, the
                    // same as a GreydwarfBrute trophy.
                    if (currentClubsBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentClubsBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentClubsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }
                    
                    humanoid.GetSkills().CheatRaiseSkill(currentClubsBonus.m_info.m_skill.ToString(), enhancedClubsBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentClubsBonus.m_info.m_skill} Skill</color> level increased by +{enhancedClubsBonus}</size>");
                }
                
                // Consumption for whichever branch succeeded, Building or Clubs.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Vitality
            case "BTB_EnhancedTrophy_Deathsquito":
                // Vitality is the target when TBuffsPlugin.hasVitalityMod is true, keyed by the
                // hash of 'Vitality'.
                if (TBuffsPlugin.hasVitalityMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Vitality")), out Skills.Skill currentVitalityBonus);

                    if (currentVitalityBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    // Example: Vitality at 100 shows 'Vitality Skill is already at max level.' and
                    // the trophy is kept.
                    if (currentVitalityBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Vitality</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // EnhancedVitalityBonus is read only after both checks pass.
                    int vitalityBonus = EnhancedVitalityBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("Vitality", vitalityBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Vitality Skill</color> level increased by +{vitalityBonus}</size>");   
                }
                else
                {
                    // Flag false: the Deathsquito trophy feeds Crossbows with
                    // EnhancedCrossbowsBonus, the same as a Wraith trophy.
                    if (currentCrossbowsBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentCrossbowsBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentCrossbowsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }
                    
                    humanoid.GetSkills().CheatRaiseSkill(currentCrossbowsBonus.m_info.m_skill.ToString(), enhancedCrossbowsBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentCrossbowsBonus.m_info.m_skill} Skill</color> level increased by +{enhancedCrossbowsBonus}</size>");
                }
                
                // Consumption for whichever branch succeeded, Vitality or Crossbows.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Foraging
            case "BTB_EnhancedTrophy_GoblinShaman":
                // Foraging is the target when TBuffsPlugin.hasForagingMod is true, keyed by the
                // hash of 'Foraging'.
                if (TBuffsPlugin.hasForagingMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Foraging")), out Skills.Skill currentForagingBonus);

                    if (currentForagingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentForagingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Foraging</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // EnhancedForagingBonus is read only after both checks pass.
                    int foragingBonus = EnhancedForagingBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("Foraging", foragingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Foraging Skill</color> level increased by +{foragingBonus}</size>");   
                }
                else
                {
                    // Flag false: the GoblinShaman trophy feeds ElementalMagic with
                    // EnhancedElementalMagicBonus, the same as a Surtling trophy.
                    if (currentElementalMagicBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentElementalMagicBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentElementalMagicBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentElementalMagicBonus.m_info.m_skill.ToString(), enhancedElementalMagicBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentElementalMagicBonus.m_info.m_skill} Skill</color> level increased by +{enhancedElementalMagicBonus}</size>");
                }

                // Reached only after one branch succeeded; the Foraging and ElementalMagic paths
                // spend the trophy in the same way.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Farming
            case "BTB_EnhancedTrophy_Fenring":
                // Farming is the target when TBuffsPlugin.hasFarmingMod is true, keyed by the hash
                // of 'Farming'.
                if (TBuffsPlugin.hasFarmingMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Farming")), out Skills.Skill currentFarmingBonus);
                    if (currentFarmingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }
                    if (currentFarmingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Farming</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // EnhancedFarmingBonus is read only after both checks pass.
                    int farmingBonus = EnhancedFarmingBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("Farming", farmingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Farming Skill</color> level increased by +{farmingBonus}</size>");   
                }
                else
                {
                    // Flag false: the Fenring trophy uses the Unarmed entry with
                    // EnhancedFistBonus, the same as a Greydwarf trophy, so the message names
                    // Unarmed.
                    if (currentFistBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentFistBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentFistBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentFistBonus.m_info.m_skill.ToString(), enhancedFistBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentFistBonus.m_info.m_skill} Skill</color> level increased by +{enhancedFistBonus}</size>");   
                    }

                // Consumption for whichever branch succeeded, Farming or Unarmed.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Ranching
            case "BTB_EnhancedTrophy_Wolf":
                // Ranching is the target when TBuffsPlugin.hasRanchingMod is true, keyed by the
                // hash of 'Ranching'.
                if (TBuffsPlugin.hasRanchingMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Ranching")), out Skills.Skill currentRanchingBonus);

                    if (currentRanchingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentRanchingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Ranching</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // EnhancedRanchingBonus is read only after both checks pass.
                    int ranchingBonus = EnhancedRanchingBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("Ranching", ranchingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Ranching Skill</color> level increased by +{ranchingBonus}</size>");   
                }
                else
                {
                    // Flag false: the Wolf trophy feeds Knives with EnhancedKnivesBonus, the same
                    // as a Deer trophy.
                    if (currentKnivesBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentKnivesBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentKnivesBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentKnivesBonus.m_info.m_skill.ToString(), enhancedKnivesBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentKnivesBonus.m_info.m_skill} Skill</color> level increased by +{enhancedKnivesBonus}</size>");   
                    }
                
                // Consumption for whichever branch succeeded, Ranching or Knives.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Climbing
            case "BTB_EnhancedTrophy_Gjall":
                // Climbing is the target when TBuffsPlugin.hasClimbingMod is true, keyed by the
                // hash of 'Climbing'.
                if (TBuffsPlugin.hasClimbingMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Climbing")), out Skills.Skill currentClimbingBonus);
                    
                    if (currentClimbingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }
                    if (currentClimbingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Climb</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    int climbingBonus = EnhancedClimbingBonus.Value;
                    
                    // CheatRaiseSkill receives 'Climbing', the same name the lookup key was hashed
                    // from, with EnhancedClimbingBonus as the amount.
                    humanoid.GetSkills().CheatRaiseSkill("Climbing", climbingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Climbing Skill</color> level increased by +{climbingBonus}</size>");   
                }
                else
                {
                    // Flag false: the Gjall trophy feeds Run with EnhancedRunBonus, the same as a
                    // Hare trophy.
                    if (currentRunBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentRunBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentRunBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentRunBonus.m_info.m_skill.ToString(), enhancedRunBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentRunBonus.m_info.m_skill} Skill</color> level increased by +{enhancedRunBonus}</size>");   
                }
                
                // Consumption for whichever branch succeeded, Climbing or Run.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;

            
            // PackHorse
            case "BTB_EnhancedTrophy_SeekerBrute":
                // PackHorse is the target when TBuffsPlugin.hasPackHorseMod is true, keyed by the
                // hash of 'PackHorse'.
                if (TBuffsPlugin.hasPackHorseMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("PackHorse")), out Skills.Skill currentPackHorseBonus);

                    if (currentPackHorseBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentPackHorseBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>PackHorse</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // EnhancedPackHorseBonus is read only after both checks pass.
                    int packHorseBonus = EnhancedPackHorseBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("PackHorse", packHorseBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>PackHorse Skill</color> level increased by +{packHorseBonus}</size>");   
                }
                else
                {
                    // Flag false: the SeekerBrute trophy feeds Polearms with
                    // EnhancedPolearmsBonus, the same as a DraugrFem trophy.
                    if (currentPolearmsBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentPolearmsBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentPolearmsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentPolearmsBonus.m_info.m_skill.ToString(), enhancedPolearmsBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentPolearmsBonus.m_info.m_skill} Skills</color> level increased by +{enhancedPolearmsBonus}</size>");   
                }
                
                // Consumption for whichever branch succeeded, PackHorse or Polearms.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;   
            
            // Tenacity
            case "BTB_EnhancedTrophy_Tick":
                // Tenacity is the target when TBuffsPlugin.hasTenacityMod is true, keyed by the
                // hash of 'Tenacity'.
                if (TBuffsPlugin.hasTenacityMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Tenacity")), out Skills.Skill currentTenacityModBonus);

                    if (currentTenacityModBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentTenacityModBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Tenacity</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // EnhancedTenacityBonus is read only after both checks pass.
                    int tenacityBonus = EnhancedTenacityBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("Tenacity", tenacityBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Tenacity Skill</color> level increased by +{tenacityBonus}</size>");   
                }
                else
                {
                    // Flag false: the Tick trophy feeds Sneak with EnhancedSneakBonus, the same as
                    // a Boar trophy.
                    if (currentSneakBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentSneakBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentSneakBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentSneakBonus.m_info.m_skill.ToString(), enhancedSneakBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentSneakBonus.m_info.m_skill} Skills</color> level increased by +{enhancedSneakBonus}</size>");   
                }
                
                // Consumption for whichever branch succeeded, Tenacity or Sneak.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // ThirdEye
            case "BTB_EnhancedTrophy_Seeker":
                // ThirdEye is the target when TBuffsPlugin.hasThirdEyeMod is true, keyed by the
                // hash of 'ThirdEye'.
                if (TBuffsPlugin.hasThirdEyeMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("ThirdEye")), out Skills.Skill currentEyeBonus);
                    if (currentEyeBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }
                    if (currentEyeBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>ThirdEye</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // EnhancedThirEyeBonus supplies the amount, read only after both checks pass.
                    int thirdEyeBonus = EnhancedThirEyeBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("ThirdEye", thirdEyeBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>ThirdEye Skill</color> level increased by +{thirdEyeBonus}</size>");   
                }
                else
                {
                    // Flag false: the Seeker trophy feeds Spears with EnhancedSpearsBonus, the
                    // same as a GreydwarfShaman trophy.
                    if (currentSpearsBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentSpearsBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentSpearsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentSpearsBonus.m_info.m_skill.ToString(), enhancedSpearsBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentSpearsBonus.m_info.m_skill} Skill</color> level increased by +{enhancedSpearsBonus}</size>");   
                }

                // Consumption for whichever branch succeeded, ThirdEye or Spears.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            
            // Sailing
            case "BTB_EnhancedTrophy_Serpent":
                // Sailing is the target when TBuffsPlugin.hasSailingMod is true, keyed by the hash
                // of 'Sailing'.
                if (TBuffsPlugin.hasSailingMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Sailing")), out Skills.Skill currentSailingBonus);

                    if (currentSailingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentSailingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Sailing</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // EnhancedSailingBonus is read only after both checks pass and is used for
                    // both the raise and the message.
                    int sailingBonus = EnhancedSailingBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("Sailing", sailingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Sailing Skill</color> increased by +{sailingBonus}</size>");   
                }
                else
                {
                    // Flag false: the Serpent trophy feeds Swim with EnhancedSwimBonus, the same
                    // as a Neck trophy.
                    if (currentSwimBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentSwimBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentSwimBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentSwimBonus.m_info.m_skill.ToString(), enhancedSwimBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentSwimBonus.m_info.m_skill} Skill</color> level increased by +{enhancedSwimBonus}</size>");   
                }
                
                // Consumption for whichever branch succeeded, Sailing or Swim.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Blacksmithing
            case "BTB_EnhancedTrophy_Goblin":

                // Blacksmithing is the target when TBuffsPlugin.hasBlacksmithingMod is true, keyed
                // by the hash of 'Blacksmithing'.
                if (TBuffsPlugin.hasBlacksmithingMod)
                {
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Blacksmithing")), out Skills.Skill currentBlacksmithingBonus);

                    if (currentBlacksmithingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentBlacksmithingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Blacksmithing</color> Skill is already at max level.</size>");
                
                        break;
                    }

                    // EnhancedBlacksmithingBonus is read only after both checks pass.
                    int blacksmithingBonus = EnhancedBlacksmithingBonus.Value;
                    
                    humanoid.GetSkills().CheatRaiseSkill("Blacksmithing", blacksmithingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Blacksmithing Skill</color> level increased by +{blacksmithingBonus}</size>");   
                }
                else
                {
                    // Flag false: the Goblin trophy feeds Swords with EnhancedSwordsBonus, the
                    // same as a Skeleton trophy.
                    if (currentSwordsBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentSwordsBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentSwordsBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentSwordsBonus.m_info.m_skill.ToString(), enhancedSwordsBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentSwordsBonus.m_info.m_skill} Skill</color> level increased by +{enhancedSwordsBonus}</size>");   
                }
                
                // Consumption for whichever branch succeeded, Blacksmithing or Swords.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            
            // Lumberjacking
            case "BTB_EnhancedTrophy_Abomination":

                // Same logic as the FrostTroll case: Lumberjacking when the flag is true and
                // WoodCutting otherwise, both raised by EnhancedWoodcuttingBonus, so either trophy
                // has the same effect.
                if (TBuffsPlugin.hasLumberjacking)
                {
                    // This lookup's out variable is declared inside this if block, so it is
                    // separate from the one in the FrostTroll case.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs(StringExtensionMethods.GetStableHashCode("Lumberjacking")), out Skills.Skill currentWoodCuttingBonusLum);

                    if (currentWoodCuttingBonusLum == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentWoodCuttingBonusLum.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28><color=red>Lumberjacking</color> Skill is already at max level.</size>");
                
                        break;
                    }
                
                    // The literal 'Lumberjacking' name and the woodcutting bonus are used, as in
                    // the FrostTroll case.
                    humanoid.GetSkills().CheatRaiseSkill("Lumberjacking", enhancedWoodcuttingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>Lumberjacking Skill</color> level increased by +{enhancedWoodcuttingBonus}</size>");   
                }
                else
                {
                    // Flag false: the built-in WoodCutting entry from the up-front lookups,
                    // checked the same way as in the other cases.
                    if (currentWoodCuttingBonus == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>");
                        break;
                    }

                    if (currentWoodCuttingBonus.m_level >= 100f)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                            $"<size=28><color=red>{currentWoodCuttingBonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                
                        break;
                    }

                    humanoid.GetSkills().CheatRaiseSkill(currentWoodCuttingBonus.m_info.m_skill.ToString(), enhancedWoodcuttingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{currentWoodCuttingBonus.m_info.m_skill} Skill</color> level increased by +{enhancedWoodcuttingBonus}</size>");   
                    }

                // Consumption for whichever branch succeeded; this is the last case, and a name
                // matching none of the cases never reaches any consumption step.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
        }
    }
}
