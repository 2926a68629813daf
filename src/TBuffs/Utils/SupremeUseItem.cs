/*
 * Consumes a supreme trophy to raise one of the player's skills by a configured amount. Init first
 * looks up twenty skill entries in the humanoid's skill data and reads twenty matching integer
 * bonuses from SupremeConfigSetup. It then switches on the item's drop-prefab name to pick the
 * skill and bonus pair for that trophy. Every trophy case runs the same gate: a skill with no
 * entry yet, or with a level of 100 or more, gets a center-screen message and the item stays in
 * the inventory. Otherwise the skill is raised, a confirmation shows, one item is removed, and the
 * consume effects and eat animation play.
 */
namespace TrophyBuffs.TBuffs.Utils;

/// <summary>
/// Has no fields and only the static Init entry point, so each call reads skill data and config
/// values fresh. A config change made between two uses applies to the next use.
/// </summary>
internal class SupremeUseItem
{
    // SupremeConfigSetup consumption
    public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item, ZSyncAnimation zSyncAnimation)
    {
        // SKILL VARIABLES
        // skill axebonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Axes, out var axebonus);
        // skill blockingbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Blocking, out var blockingbonus);
        // skill bloodmagicbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.BloodMagic, out var bloodmagicbonus);
        // skill bowsbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Bows, out var bowsbonus);
        // skill clubsbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Clubs, out var clubsbonus);
        // skill crossbowsbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Crossbows, out var crossbowsbonus);
        // skill elementalmagicbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.ElementalMagic, out var elementalmagicbonus);
        // skill fistbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Unarmed, out var fistbonus);
        // skill fishingbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Fishing, out var fishingbonus);
        // skill jumpbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Jump, out var jumpbonus);
        // skill knivesbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Knives, out var knivesbonus);
        // skill pickaxesbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Pickaxes, out var pickaxesbonus);
        // skill polearmsbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Polearms, out var polearmsbonus);
        // skill rideskill
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Ride, out var rideskillbonus);
        // skill runskill
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Run, out var runskillbonus);
        // skill sneakbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Sneak, out var sneakbonus);
        // skill spearsbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Spears, out var spearsbonus);
        // skill swimbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swim, out var swimbonus);
        // skill swordsbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swords, out var swordsbonus);
        // skill woodcuttingbonus
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.WoodCutting, out var woodcuttingbonus);

        // INT VARIABLES
        // int axesbonus
        int axesbonusint = SupremeConfigSetup.supremeAxesBonus.Value;
        // int blockingbonus
        int blockingbonusint = SupremeConfigSetup.supremeBlockingBonus.Value;
        // int bloodmagicbonus
        int bloodmagicbonusint = SupremeConfigSetup.supremeBloodMagicBonus.Value;
        // int bowsbonus
        int bowsbonusint = SupremeConfigSetup.supremeBowsBonus.Value;
        // int clubsbonus
        int clubsbonusint = SupremeConfigSetup.supremeClubsBonus.Value;
        // int crossbowsbonusint
        int crossbowsbonusint = SupremeConfigSetup.supremeCrossbowsBonus.Value;
        // int elementalmagicbonusint
        int elementalmagicbonusint = SupremeConfigSetup.supremeElementalMagicBonus.Value;
        // int fistbonusint
        int fistbonusint = SupremeConfigSetup.supremeFistBonus.Value;
        // int fishingbonusint
        int fishingbonusint = SupremeConfigSetup.supremeFishingBonus.Value;
        // int jumpbonusint
        int jumpbonusint = SupremeConfigSetup.supremeJumpBonus.Value;
        // int knivesbonusint
        int knivesbonusint = SupremeConfigSetup.supremeKnivesBonus.Value;
        // int pickaxesbonusint
        int pickaxesbonusint = SupremeConfigSetup.supremePickaxesBonus.Value;
        // int polearmsbonusint
        int polearmsbonusint = SupremeConfigSetup.supremePolearmsBonus.Value;
        // int rideskillbonusint
        int rideskillbonusint = SupremeConfigSetup.supremeRidingBonus.Value;
        // int runskillbonusint
        int runskillbonusint = SupremeConfigSetup.supremeRunBonus.Value;
        // int sneakskillbonusint
        int sneakskillbonusint = SupremeConfigSetup.supremeSneakBonus.Value;
        // int spearsbonusint
        int spearsbonusint = SupremeConfigSetup.supremeSpearsBonus.Value;
        // int swimbonusint
        int swimbonusint = SupremeConfigSetup.supremeSwimBonus.Value;
        // int swordsbonusint
        int swordsbonusint = SupremeConfigSetup.supremeSwordsBonus.Value;
        // int woodcuttingbonusint
        int woodcuttingbonusint = SupremeConfigSetup.supremeWoodcuttingBonus.Value;

        // A null item makes the conditional access yield null, which matches no case, so the call
        // then does nothing. A prefab name that matches none of the labels also leaves the switch
        // with no message and no removal. Matching uses the exact, case-sensitive prefab name
        // string.
        switch (item?.m_dropPrefab.name)
        {
            // The Draugr trophy maps to the Axes entry and the supremeAxesBonus value. Dvergr
            // further down uses the same pair, so both trophies feed one skill.
            case "BTB_SupremeTrophy_Draugr":
                // TryGetValue leaves axebonus null when the skill data dictionary has no Axes key,
                // which is how a skill the player hasn't learned shows up here. Testing null first
                // keeps the m_level and m_info reads below from running on a missing entry.
                if (axebonus == null)
                {
                    // The message is wrapped in a size tag so the HUD draws it larger. This path
                    // does not consume the trophy.
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    // Breaking here skips the raise, removal, effects and animation, so the player
                    // keeps the item and can use it once the skill exists.
                    break;
                }
                
                // Levels of 100 or above are refused. The test looks only at the current level,
                // not at the level plus the bonus. With Axes at 95 and a bonus of 10 the check
                // passes, and CheatRaiseSkill is asked for +10.
                if (axebonus.m_level >= 100)
                {
                    // The skill enum value is interpolated directly, so the text shows its enum
                    // name, such as Axes, in red ahead of the fixed phrase.
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{axebonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    // Like the unlearned branch, this exit leaves the inventory untouched.
                    break;
                }

                // The skill is passed by the enum name string of the looked-up entry, together
                // with the configured bonus. With Axes at 40 and supremeAxesBonus set to 10, the
                // call receives "Axes" and 10.
                humanoid.GetSkills().CheatRaiseSkill(axebonus.m_info.m_skill.ToString(), axesbonusint, false);
                // The confirmation repeats the configured integer rather than a difference read
                // back from the skill. It reads +10 in the example above.
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{axebonus.m_info.m_skill} Skill</color> level increased by +{axesbonusint}</size>");
                // Removal comes only after the raise and the message, and only on this success
                // path, so one successful use costs exactly one item from the stack.
                inventory.RemoveOneItem(item);
                // The consume effects are spawned at the humanoid's current world position with no
                // rotation.
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                // Sets the "eat" trigger on the synced animator so the consuming animation plays
                // after the item is gone.
                zSyncAnimation.SetTrigger("eat");
                // C# forbids fall-through between sections, so every case ends in a break.
                break;
            // The Blob trophy maps to Blocking, through blockingbonus and supremeBlockingBonus.
            // Growth later reuses the same pair.
            case "BTB_SupremeTrophy_Blob":
                // A missing Blocking entry stays null after TryGetValue and is caught here before
                // any member access.
                if (blockingbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                // Each use re-reads the current level, so repeated trophies are accepted until the
                // level reaches 100. After that they are refused and kept.
                if (blockingbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{blockingbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // If supremeBlockingBonus is configured as 0, this still runs, the message reads
                // +0, and a trophy is consumed. Nothing in this method checks the bonus value.
                humanoid.GetSkills().CheatRaiseSkill(blockingbonus.m_info.m_skill.ToString(), blockingbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{blockingbonus.m_info.m_skill} Skill</color> level increased by +{blockingbonusint}</size>");
                // The item reference passed in is the one removed, so the stack that was used
                // loses one unit.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The SkeletonPoison trophy maps to BloodMagic. Cultist further down shares
            // bloodmagicbonus and supremeBloodMagicBonus, so the two give identical results.
            case "BTB_SupremeTrophy_SkeletonPoison":
                if (bloodmagicbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                // The threshold of 100 is a literal repeated in every case, not a config value.
                // Changing the cap means editing each case.
                if (bloodmagicbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{bloodmagicbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The call is split across lines but takes the same three arguments as the
                // single-line calls in other cases: the skill name, the bonus and false.
                humanoid.GetSkills()
                    .CheatRaiseSkill(bloodmagicbonus.m_info.m_skill.ToString(),
                        bloodmagicbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{bloodmagicbonus.m_info.m_skill} Skill</color> level increased by +{bloodmagicbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The DraugrElite trophy maps to Bows. Hatchling later uses the same bowsbonus entry
            // and bowsbonusint amount.
            case "BTB_SupremeTrophy_DraugrElite":
                if (bowsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                // The gate reads the bowsbonus entry captured at the top of Init, so it reflects
                // the skill level at the moment the item was used.
                if (bowsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{bowsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The skill name string comes from m_info.m_skill on the entry itself, so it
                // always matches the key that was looked up.
                humanoid.GetSkills().CheatRaiseSkill(bowsbonus.m_info.m_skill.ToString(), bowsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{bowsbonus.m_info.m_skill} Skill</color> level increased by +{bowsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The GreydwarfBrute trophy maps to Clubs. GoblinBrute is the second trophy for the
            // same skill and bonus.
            case "BTB_SupremeTrophy_GreydwarfBrute":
                if (clubsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (clubsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{clubsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // With Clubs at 20 and supremeClubsBonus at 5, the call receives "Clubs" and 5,
                // and the message shows +5.
                humanoid.GetSkills().CheatRaiseSkill(clubsbonus.m_info.m_skill.ToString(), clubsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{clubsbonus.m_info.m_skill} Skill</color> level increased by +{clubsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Wraith trophy maps to Crossbows. Deathsquito later shares crossbowsbonus and
            // crossbowsbonusint.
            case "BTB_SupremeTrophy_Wraith":
                if (crossbowsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                // The check runs only after the null test, so crossbowsbonus is known to be
                // non-null when m_level is read.
                if (crossbowsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{crossbowsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The raise precedes the message, so the message is only shown once the call has
                // returned without an exception.
                humanoid.GetSkills()
                    .CheatRaiseSkill(crossbowsbonus.m_info.m_skill.ToString(), crossbowsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{crossbowsbonus.m_info.m_skill} Skill</color> level increased by +{crossbowsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Surtling trophy maps to ElementalMagic. GoblinShaman is its partner trophy for
            // the same skill.
            case "BTB_SupremeTrophy_Surtling":
                if (elementalmagicbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                if (elementalmagicbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{elementalmagicbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is elementalmagicbonusint, read from supremeElementalMagicBonus at
                // the start of the call.
                humanoid.GetSkills()
                    .CheatRaiseSkill(elementalmagicbonus.m_info.m_skill.ToString(), elementalmagicbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{elementalmagicbonus.m_info.m_skill} Skill</color> level increased by +{elementalmagicbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Greydwarf trophy maps to the Unarmed skill through the variable named fistbonus.
            // The messages therefore show the enum name Unarmed. Fenring shares it.
            case "BTB_SupremeTrophy_Greydwarf":
                if (fistbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                if (fistbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{fistbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The bonus comes from supremeFistBonus through fistbonusint and applies to the
                // Unarmed entry.
                humanoid.GetSkills()
                    .CheatRaiseSkill(fistbonus.m_info.m_skill.ToString(), fistbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{fistbonus.m_info.m_skill} Skill</color> level increased by +{fistbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Leech trophy is the only case mapped to Fishing. The second group of cases has
            // no Fishing trophy.
            case "BTB_SupremeTrophy_Leech":
                if (fishingbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                // A Fishing level of exactly 100 is refused, since the comparison is greater than
                // or equal.
                if (fishingbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{fishingbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is fishingbonusint, taken from supremeFishingBonus.
                humanoid.GetSkills().CheatRaiseSkill(fishingbonus.m_info.m_skill.ToString(), fishingbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{fishingbonus.m_info.m_skill} Skill</color> level increased by +{fishingbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Ulv trophy is the only case mapped to Jump, with the amount from
            // supremeJumpBonus.
            case "BTB_SupremeTrophy_Ulv":
                if (jumpbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                // As in every case, reaching this test means the Jump entry exists, because the
                // null branch has already broken out.
                if (jumpbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{jumpbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // With Jump at 30 and a bonus of 15, the call receives "Jump" and 15, and the
                // confirmation shows +15.
                humanoid.GetSkills().CheatRaiseSkill(jumpbonus.m_info.m_skill.ToString(), jumpbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{jumpbonus.m_info.m_skill} Skill</color> level increased by +{jumpbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Deer trophy maps to Knives. Wolf later uses the same knivesbonus entry and
            // knivesbonusint amount.
            case "BTB_SupremeTrophy_Deer":
                if (knivesbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                if (knivesbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{knivesbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The removal two lines below depends on reaching this line; no earlier branch in
                // this case touches the inventory.
                humanoid.GetSkills().CheatRaiseSkill(knivesbonus.m_info.m_skill.ToString(), knivesbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{knivesbonus.m_info.m_skill} Skill</color> level increased by +{knivesbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The SGolem trophy is the only case mapped to Pickaxes, with the amount from
            // supremePickaxesBonus.
            case "BTB_SupremeTrophy_SGolem":
                if (pickaxesbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                if (pickaxesbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{pickaxesbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The skill name and pickaxesbonusint are the only inputs that differ from the
                // other cases. The trailing false is the same everywhere.
                humanoid.GetSkills()
                    .CheatRaiseSkill(pickaxesbonus.m_info.m_skill.ToString(), pickaxesbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{pickaxesbonus.m_info.m_skill} Skill</color> level increased by +{pickaxesbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Lox trophy is the only case mapped to Ride. The entry is held in rideskillbonus
            // and the amount comes from supremeRidingBonus.
            case "BTB_SupremeTrophy_Lox":
                if (rideskillbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                // The refusal text uses the enum name of the entry, so it reads Ride ahead of the
                // fixed phrase.
                if (rideskillbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{rideskillbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is rideskillbonusint. No other trophy in the switch reaches this
                // skill.
                humanoid.GetSkills()
                    .CheatRaiseSkill(rideskillbonus.m_info.m_skill.ToString(), rideskillbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{rideskillbonus.m_info.m_skill} Skill</color> level increased by +{rideskillbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Hare trophy maps to Run. Gjall later shares runskillbonus and runskillbonusint.
            case "BTB_SupremeTrophy_Hare":
                if (runskillbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                if (runskillbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{runskillbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // With Run at 60 and supremeRunBonus at 20, the call receives "Run" and 20, and
                // the message shows +20.
                humanoid.GetSkills()
                    .CheatRaiseSkill(runskillbonus.m_info.m_skill.ToString(), runskillbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{runskillbonus.m_info.m_skill} Skill</color> level increased by +{runskillbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The DraugrFem trophy maps to Polearms, as does SeekerBrute further down. Case order
            // in the switch doesn't matter, because every label is a distinct constant.
            case "BTB_SupremeTrophy_DraugrFem":
                if (polearmsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                if (polearmsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{polearmsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is polearmsbonusint, read from supremePolearmsBonus.
                humanoid.GetSkills()
                    .CheatRaiseSkill(polearmsbonus.m_info.m_skill.ToString(), polearmsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{polearmsbonus.m_info.m_skill} Skill</color> level increased by +{polearmsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Boar trophy maps to Sneak. The amount comes from sneakskillbonusint, so the
            // entry variable and the amount variable have different name stems. Tick shares the
            // pair.
            case "BTB_SupremeTrophy_Boar":
                if (sneakbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                if (sneakbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{sneakbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // Both the call and the message below use sneakskillbonusint, so the amount shown
                // is the amount requested.
                humanoid.GetSkills().CheatRaiseSkill(sneakbonus.m_info.m_skill.ToString(), sneakskillbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{sneakbonus.m_info.m_skill} Skill</color> level increased by +{sneakskillbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The GreydwarfShaman trophy maps to Spears. Seeker later uses the same entry and
            // bonus.
            case "BTB_SupremeTrophy_GreydwarfShaman":
                if (spearsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                if (spearsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{spearsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is spearsbonusint, from supremeSpearsBonus.
                humanoid.GetSkills()
                    .CheatRaiseSkill(spearsbonus.m_info.m_skill.ToString(), spearsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{spearsbonus.m_info.m_skill} Skill</color> level increased by +{spearsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Neck trophy maps to Swim. Serpent later reuses swimbonus and swimbonusint.
            case "BTB_SupremeTrophy_Neck":
                if (swimbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                if (swimbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{swimbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // With Swim at 10 and a bonus of 25, the call receives "Swim" and 25, and the
                // message shows +25.
                humanoid.GetSkills().CheatRaiseSkill(swimbonus.m_info.m_skill.ToString(), swimbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{swimbonus.m_info.m_skill} Skill</color> level increased by +{swimbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Skeleton trophy maps to Swords. Goblin is the second trophy for this skill.
            case "BTB_SupremeTrophy_Skeleton":
                if (swordsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (swordsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{swordsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is swordsbonusint, from supremeSwordsBonus.
                humanoid.GetSkills()
                    .CheatRaiseSkill(swordsbonus.m_info.m_skill.ToString(), swordsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{swordsbonus.m_info.m_skill} Skill</color> level increased by +{swordsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The FrostTroll trophy maps to WoodCutting. Abomination at the end of the switch
            // shares the pair.
            case "BTB_SupremeTrophy_FrostTroll":
                if (woodcuttingbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }
                
                if (woodcuttingbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{woodcuttingbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is woodcuttingbonusint, from supremeWoodcuttingBonus. The skill name
                // passed is the WoodCutting enum name.
                humanoid.GetSkills()
                    .CheatRaiseSkill(woodcuttingbonus.m_info.m_skill.ToString(), woodcuttingbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{woodcuttingbonus.m_info.m_skill} Skill</color> level increased by +{woodcuttingbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // This is the second trophy for Axes. It reuses axebonus and axesbonusint from the top
            // of Init, so Draugr and Dvergr trophies are interchangeable in effect.
            case "BTB_SupremeTrophy_Dvergr":
                if (axebonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                // The same level 100 threshold applies here as in the Draugr case. Once Axes
                // reaches it, both trophies are refused.
                if (axebonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{axebonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The same call as in the Draugr case, with the same arguments.
                humanoid.GetSkills().CheatRaiseSkill(axebonus.m_info.m_skill.ToString(), axesbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{axebonus.m_info.m_skill} Skill</color> level increased by +{axesbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Growth trophy is the second Blocking trophy, matching Blob in every step.
            case "BTB_SupremeTrophy_Growth":
                if (blockingbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (blockingbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{blockingbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // A zero or small supremeBlockingBonus affects both Blob and Growth equally, since
                // both read blockingbonusint.
                humanoid.GetSkills().CheatRaiseSkill(blockingbonus.m_info.m_skill.ToString(), blockingbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{blockingbonus.m_info.m_skill} Skill</color> level increased by +{blockingbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Cultist trophy is the second BloodMagic trophy, sharing its entry and bonus with
            // SkeletonPoison.
            case "BTB_SupremeTrophy_Cultist":
                if (bloodmagicbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (bloodmagicbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{bloodmagicbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The arguments are identical to the SkeletonPoison case, so the two trophies give
                // the same raise.
                humanoid.GetSkills()
                    .CheatRaiseSkill(bloodmagicbonus.m_info.m_skill.ToString(),
                        bloodmagicbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{bloodmagicbonus.m_info.m_skill} Skill</color> level increased by +{bloodmagicbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Hatchling trophy is the second Bows trophy, paired with DraugrElite.
            case "BTB_SupremeTrophy_Hatchling":
                if (bowsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (bowsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{bowsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The bowsbonusint amount is shared, so changing supremeBowsBonus changes both
                // Bows trophies.
                humanoid.GetSkills().CheatRaiseSkill(bowsbonus.m_info.m_skill.ToString(), bowsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{bowsbonus.m_info.m_skill} Skill</color> level increased by +{bowsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The GoblinBrute trophy is the second Clubs trophy, paired with GreydwarfBrute.
            case "BTB_SupremeTrophy_GoblinBrute":
                if (clubsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                // If Clubs has reached 100 through either Clubs trophy, this one is refused and
                // kept.
                if (clubsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{clubsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(clubsbonus.m_info.m_skill.ToString(), clubsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{clubsbonus.m_info.m_skill} Skill</color> level increased by +{clubsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Deathsquito trophy is the second Crossbows trophy, paired with Wraith.
            case "BTB_SupremeTrophy_Deathsquito":
                if (crossbowsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (crossbowsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{crossbowsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is crossbowsbonusint, the same value the Wraith case uses.
                humanoid.GetSkills()
                    .CheatRaiseSkill(crossbowsbonus.m_info.m_skill.ToString(), crossbowsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{crossbowsbonus.m_info.m_skill} Skill</color> level increased by +{crossbowsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The GoblinShaman trophy is the second ElementalMagic trophy, paired with Surtling.
            case "BTB_SupremeTrophy_GoblinShaman":
                if (elementalmagicbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (elementalmagicbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{elementalmagicbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is elementalmagicbonusint, shared with Surtling.
                humanoid.GetSkills()
                    .CheatRaiseSkill(elementalmagicbonus.m_info.m_skill.ToString(), elementalmagicbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{elementalmagicbonus.m_info.m_skill} Skill</color> level increased by +{elementalmagicbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Fenring trophy is the second Unarmed trophy, using the fistbonus entry like
            // Greydwarf.
            case "BTB_SupremeTrophy_Fenring":
                if (fistbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (fistbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{fistbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is fistbonusint, so supremeFistBonus governs both Unarmed trophies.
                humanoid.GetSkills()
                    .CheatRaiseSkill(fistbonus.m_info.m_skill.ToString(), fistbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{fistbonus.m_info.m_skill} Skill</color> level increased by +{fistbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Wolf trophy is the second Knives trophy, paired with Deer.
            case "BTB_SupremeTrophy_Wolf":
                if (knivesbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (knivesbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{knivesbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is knivesbonusint, shared with the Deer case.
                humanoid.GetSkills().CheatRaiseSkill(knivesbonus.m_info.m_skill.ToString(), knivesbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{knivesbonus.m_info.m_skill} Skill</color> level increased by +{knivesbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Gjall trophy is the second Run trophy, paired with Hare.
            case "BTB_SupremeTrophy_Gjall":
                if (runskillbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (runskillbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{runskillbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is runskillbonusint, from supremeRunBonus, shared with Hare.
                humanoid.GetSkills()
                    .CheatRaiseSkill(runskillbonus.m_info.m_skill.ToString(), runskillbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{runskillbonus.m_info.m_skill} Skill</color> level increased by +{runskillbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The SeekerBrute trophy is the second Polearms trophy, paired with DraugrFem.
            case "BTB_SupremeTrophy_SeekerBrute":
                if (polearmsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (polearmsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{polearmsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is polearmsbonusint, shared with DraugrFem.
                humanoid.GetSkills()
                    .CheatRaiseSkill(polearmsbonus.m_info.m_skill.ToString(), polearmsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{polearmsbonus.m_info.m_skill} Skill</color> level increased by +{polearmsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Tick trophy is the second Sneak trophy, paired with Boar. It uses
            // sneakskillbonusint like Boar.
            case "BTB_SupremeTrophy_Tick":
                if (sneakbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (sneakbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{sneakbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // Both Sneak trophies pass sneakskillbonusint, so they raise Sneak by the same
                // configured amount.
                humanoid.GetSkills().CheatRaiseSkill(sneakbonus.m_info.m_skill.ToString(), sneakskillbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{sneakbonus.m_info.m_skill} Skill</color> level increased by +{sneakskillbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Seeker trophy is the second Spears trophy, paired with GreydwarfShaman.
            case "BTB_SupremeTrophy_Seeker":
                if (spearsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (spearsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{spearsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is spearsbonusint, shared with GreydwarfShaman.
                humanoid.GetSkills()
                    .CheatRaiseSkill(spearsbonus.m_info.m_skill.ToString(), spearsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{spearsbonus.m_info.m_skill} Skill</color> level increased by +{spearsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Serpent trophy is the second Swim trophy, paired with Neck.
            case "BTB_SupremeTrophy_Serpent":
                if (swimbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (swimbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{swimbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is swimbonusint, the same value the Neck case uses.
                humanoid.GetSkills().CheatRaiseSkill(swimbonus.m_info.m_skill.ToString(), swimbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{swimbonus.m_info.m_skill} Skill</color> level increased by +{swimbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Goblin trophy is the second Swords trophy, paired with Skeleton.
            case "BTB_SupremeTrophy_Goblin":
                if (swordsbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                    break;
                }

                if (swordsbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{swordsbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The amount is swordsbonusint, shared with the Skeleton case.
                humanoid.GetSkills()
                    .CheatRaiseSkill(swordsbonus.m_info.m_skill.ToString(), swordsbonusint, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{swordsbonus.m_info.m_skill} Skill</color> level increased by +{swordsbonusint}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Abomination trophy is the second WoodCutting trophy. It writes the same gate as
            // an if, else if, else chain with one break at the end, and the outcome matches the
            // other cases: both failure branches skip removal.
            case "BTB_SupremeTrophy_Abomination":
                // When the WoodCutting entry is missing, only the message runs and control drops
                // to the shared break.
                if (woodcuttingbonus == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet</size>");
                }
                else if (woodcuttingbonus.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{woodcuttingbonus.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                }
                else
                {
                    // The success branch holds the raise, message, removal, effects and animation
                    // in the same order as the other cases.
                    humanoid.GetSkills()
                        .CheatRaiseSkill(woodcuttingbonus.m_info.m_skill.ToString(),
                            woodcuttingbonusint, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{woodcuttingbonus.m_info.m_skill} Skill</color> level increased by +{woodcuttingbonusint}</size>");
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, UnityEngine.Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                }

                // This single break serves all three branches above, ending the last case of the
                // switch.
                break;
        }
    }
}
