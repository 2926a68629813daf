/*
 * Turns the use of a supreme trophy item into a one-off skill increase for the humanoid that used
 * it. Init first reads the humanoid's current skill entries and the configured bonus for each
 * skill. It then switches on the item's drop-prefab name to pick a single target skill. Each
 * branch refuses, with a centre-screen message and without consuming anything, when that skill
 * entry is absent or already at level 100 or higher. Otherwise it raises the skill, reports the
 * bonus, removes one trophy from the given inventory, and plays the consume effects and the eat
 * animation. For many trophies a flag on Plugin decides between a skill added by another mod and a
 * vanilla fallback skill.
 */
using TrophyBuffs.Main;
using HarmonyLib;
using UnityEngine;

namespace TrophyBuffs.Functions;

/// <summary>
/// Holds only a static entry point, so it is never instantiated. It keeps no state between calls:
/// every skill entry and bonus value is a local of Init and is read again on each use.
/// </summary>
internal abstract class UseSupremeTrophy
{
	/// <summary>
	/// The caller passes the humanoid that used the item, the inventory the trophy is taken from,
	/// the trophy itself, and the animation component that plays the eat trigger. Nothing is
	/// returned. Success or refusal is visible only through the centre message, the inventory
	/// change and the effects. Every refusal path returns before the inventory is touched, so a
	/// refused trophy stays in the inventory and can be used again later.
	/// </summary>
	public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item, ZSyncAnimation zSyncAnimation)
	{
		// TryGetValue leaves the out variable null when the skill type has no entry in
		// m_skillData. The later null checks rely on that to tell "not learned" apart from a real
		// entry. All of these lookups run on every call, before the switch, even though each
		// branch uses at most one of them. Each is a separate GetSkills() call on the same
		// humanoid, so they all read the same skill table.
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Axes, out var axesSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Blocking, out var blockingSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.BloodMagic, out var bloodMagicSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Bows, out var bowsSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Clubs, out var clubsSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Crossbows, out var crossbowsSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.ElementalMagic, out var elementalMagicSkill);
		// The Unarmed entry is paired with the fist bonus below rather than a bonus named after
		// Unarmed. Two trophies can reach it: Greydwarf when Plugin._hasSoulCatcher is false, and
		// Fenring when Plugin._hasFarmingMod is false.
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Unarmed, out var unarmedSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Fishing, out var fishingSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Jump, out var jumpSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Knives, out var knivesSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Pickaxes, out var pickaxesSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Ride, out var rideSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Run, out var runSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Polearms, out var polearmsSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Sneak, out var sneakSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Spears, out var spearsSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swim, out var swimSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swords, out var swordsSkill);
		humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.WoodCutting, out var woodCuttingSkill);
		// Bonus values are read from configuration once per call, so a changed setting takes
		// effect on the next trophy use. Bonuses for skills owned by other mods are not read here.
		// Each of them is read only inside the branch that uses it.
		var axesBonus = ConfigData.SupremeSetup.SupremeAxesBonus.Value;
		var supremeBlockingBonus = ConfigData.SupremeSetup.SupremeBlockingBonus.Value;
		var supremeBloodMagicBonus = ConfigData.SupremeSetup.SupremeBloodMagicBonus.Value;
		var supremeBowsBonus = ConfigData.SupremeSetup.SupremeBowsBonus.Value;
		var supremeClubsBonus = ConfigData.SupremeSetup.SupremeClubsBonus.Value;
		var supremeCrossbowsBonus = ConfigData.SupremeSetup.SupremeCrossbowsBonus.Value;
		var supremeElementalMagicBonus = ConfigData.SupremeSetup.SupremeElementalMagicBonus.Value;
		// Used only for the Unarmed skill, in the Greydwarf and Fenring fallback branches.
		var supremeFistBonus = ConfigData.SupremeSetup.SupremeFistBonus.Value;
		var supremeFishingBonus = ConfigData.SupremeSetup.SupremeFishingBonus.Value;
		var supremeJumpBonus = ConfigData.SupremeSetup.SupremeJumpBonus.Value;
		var supremeKnivesBonus = ConfigData.SupremeSetup.SupremeKnivesBonus.Value;
		var supremePickaxesBonus = ConfigData.SupremeSetup.SupremePickaxesBonus.Value;
		var supremeRidingBonus = ConfigData.SupremeSetup.SupremeRidingBonus.Value;
		var supremeRunBonus = ConfigData.SupremeSetup.SupremeRunBonus.Value;
		var supremePolearmsBonus = ConfigData.SupremeSetup.SupremePolearmsBonus.Value;
		var supremeSneakBonus = ConfigData.SupremeSetup.SupremeSneakBonus.Value;
		var supremeSpearsBonus = ConfigData.SupremeSetup.SupremeSpearsBonus.Value;
		var supremeSwimBonus = ConfigData.SupremeSetup.SupremeSwimBonus.Value;
		var supremeSwordsBonus = ConfigData.SupremeSetup.SupremeSwordsBonus.Value;
		// The woodcutting bonus serves three paths: the FrostTroll fallback to WoodCutting, the
		// Abomination fallback to WoodCutting, and the Abomination Lumberjacking branch. Changing
		// it shifts all three together.
		var supremeWoodcuttingBonus = ConfigData.SupremeSetup.SupremeWoodcuttingBonus.Value;
		// The switch compares the name of the item's drop prefab. A null item makes the whole
		// expression null, which matches no case, so nothing happens. Any name not listed below
		// also falls through silently, leaving the item, the skills and the inventory unchanged.
		// The names are matched exactly and are case-sensitive, as with any C# string switch.
		switch (item?.m_dropPrefab!.name)
		{
			// Draugr targets Axes and shows the steps every plain branch repeats. First the entry
			// must exist, then its level must be below 100. After that the skill is raised, the
			// message is shown, one trophy is removed, and the effects and animation play. Dvergr
			// also falls back to Axes, so two trophies can feed this one skill when
			// Plugin._hasCookingMod is false.
			case "BTB_SupremeTrophy_Draugr":
			{
				// A null entry means the skill type was missing from m_skillData. The generic
				// message does not name the skill, and the early return keeps the trophy in the
				// inventory.
				if (axesSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				// The cap test blocks only levels already at or above 100. A skill at 99.9 still
				// passes, and the full configured bonus is then both passed on and shown in the
				// message. A skill at exactly 100 is refused and the trophy is kept.
				if (axesSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{axesSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				// CheatRaiseSkill takes the skill by name, so the enum value is turned into its
				// name string, for Axes the text "Axes". The configured bonus is passed unchanged.
				// For example, a bonus of 5 is passed as 5 and later displayed as +5.
				humanoid.GetSkills().CheatRaiseSkill(axesSkill!.m_info.m_skill.ToString(), axesBonus, false);
				// The message reports the configured bonus, not any measured change in level, and
				// it is shown before the trophy is removed.
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{axesSkill.m_info.m_skill} Skill</color> level increased by +{axesBonus}</size>");
				// Removal comes only after a successful raise, so a consumed trophy always means a
				// granted bonus. Only one trophy leaves the inventory, even when it is part of a
				// stack.
				inventory.RemoveOneItem(item);
				// Each case sits in its own brace block, which is why every branch can declare its
				// own local named position. The value is captured once, and both effects below
				// reuse it so that they spawn at the same point.
				var position = humanoid.transform.position;
				// Plays the humanoid's own consume-item effect list, the same set it uses when
				// eating, at the captured position with no rotation.
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				// Looks the "fx_GP_Player" prefab up by name in the network scene and spawns a
				// copy at the same point. Most branches use the feet position captured above. Lox,
				// Boar and Neck use the head point instead.
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				// Sets the "eat" trigger through the animation component supplied by the caller,
				// so the use looks like eating.
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Blob targets Blocking with its own blocking bonus. Growth falls back to the same
			// skill and the same bonus when Plugin._hasFermentingMod is false.
			case "BTB_SupremeTrophy_Blob":
			{
				if (blockingSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (blockingSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{blockingSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(blockingSkill!.m_info.m_skill.ToString(), supremeBlockingBonus, false);
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{blockingSkill.m_info.m_skill} Skill</color> level increased by +{supremeBlockingBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// SkeletonPoison targets BloodMagic. Cultist falls back to this skill when
			// Plugin._hasJewelcraftingMod is false, and both paths use the same blood magic bonus.
			case "BTB_SupremeTrophy_SkeletonPoison":
			{
				if (bloodMagicSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (bloodMagicSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{bloodMagicSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				// The raise is split across two lines but is the same name-plus-bonus call as in
				// the other branches.
				humanoid.GetSkills()
					.CheatRaiseSkill(bloodMagicSkill!.m_info.m_skill.ToString(), supremeBloodMagicBonus, false);
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{bloodMagicSkill.m_info.m_skill} Skill</color> level increased by +{supremeBloodMagicBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// DraugrElite targets Bows. Hatchling reaches the same skill and bonus when
			// Plugin._hasMiningMod is false.
			case "BTB_SupremeTrophy_DraugrElite":
			{
				if (bowsSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (bowsSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{bowsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(bowsSkill!.m_info.m_skill.ToString(), supremeBowsBonus, false);
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{bowsSkill.m_info.m_skill} Skill</color> level increased by +{supremeBowsBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// GreydwarfBrute targets Clubs. GoblinBrute uses the same skill when
			// Plugin._hasBuildingMod is false.
			case "BTB_SupremeTrophy_GreydwarfBrute":
			{
				if (clubsSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (clubsSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{clubsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(clubsSkill!.m_info.m_skill.ToString(), supremeClubsBonus, false);
				humanoid.Message(MessageHud.MessageType.Center, $"<size=28><color=red>{clubsSkill.m_info.m_skill} Skill</color> level increased by +{supremeClubsBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Wraith targets Crossbows. Deathsquito shares this skill and bonus when
			// Plugin._hasVitalityMod is false.
			case "BTB_SupremeTrophy_Wraith":
			{
				if (crossbowsSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (crossbowsSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{crossbowsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(crossbowsSkill!.m_info.m_skill.ToString(), supremeCrossbowsBonus, false);
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{crossbowsSkill.m_info.m_skill} Skill</color> level increased by +{supremeCrossbowsBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Surtling targets ElementalMagic. GoblinShaman falls back to it when
			// Plugin._hasForagingMod is false.
			case "BTB_SupremeTrophy_Surtling":
			{
				if (elementalMagicSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (elementalMagicSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{elementalMagicSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(elementalMagicSkill!.m_info.m_skill.ToString(), supremeElementalMagicBonus, false);
				humanoid.Message(MessageHud.MessageType.Center, $"<size=28><color=red>{elementalMagicSkill.m_info.m_skill} Skill</color> level increased by +{supremeElementalMagicBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Greydwarf is the first branch whose target depends on a Plugin flag. It also shows
			// the pattern that all later flag-gated branches follow. With the flag set it looks up
			// a skill that has no entry in the vanilla enum. Without the flag it uses a vanilla
			// skill already fetched at the top of Init. Both paths then share one tail, which
			// removes the trophy and plays the effects.
			case "BTB_SupremeTrophy_Greydwarf":
			{
				// The flag is read on every use, so the branch taken follows whatever value Plugin
				// holds at that moment.
				if (Plugin._hasSoulCatcher)
				{
					Skills.Skill soulcatcherSkill;
					// The key for a skill added by another mod is derived from its name.
					// GetStableHashCode turns the text "Soulcatcher" into an int that is the same
					// on every run, unlike string.GetHashCode.
					var stableHashCode = "Soulcatcher".GetStableHashCode();
					// The hash is made non-negative with Math.Abs and then cast to SkillType, so
					// that it can be used as a key in the same dictionary as vanilla skills. If no
					// entry exists under that key, TryGetValue returns null. For a hash equal to
					// int.MinValue, Math.Abs would throw an OverflowException instead of returning
					// a value.
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out soulcatcherSkill);
					// When the flag is set but the skill entry is missing, the branch refuses and
					// returns. It does not fall back to Unarmed, because the fallback applies only
					// when the flag is false.
					if (soulcatcherSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					// The messages in this path spell the name as literal text, because no enum
					// value here has a readable name to print.
					if (soulcatcherSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Soulcatcher</color> Skill is already at max level.</size>");
						return;
					}

					// This bonus is read only when this path runs, unlike the vanilla bonuses read
					// at the top of Init.
					var supremeSoulCatcherBonus = ConfigData.SupremeSetup.SupremeSoulCatcherBonus.Value;
					// The same literal name that produced the hash key is passed to
					// CheatRaiseSkill, so the lookup and the raise refer to the same skill.
					humanoid.GetSkills().CheatRaiseSkill("Soulcatcher", supremeSoulCatcherBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Soulcatcher Skill</color> level increased by +{supremeSoulCatcherBonus}</size>");
				}
				else
				{
					// Fallback path: Unarmed with the fist bonus, tested and raised exactly as in
					// the plain branches.
					if (unarmedSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (unarmedSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{unarmedSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(unarmedSkill!.m_info.m_skill.ToString(), supremeFistBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{unarmedSkill.m_info.m_skill} Skill</color> level increased by +{supremeFistBonus}</size>");
				}

				// Shared tail. It is reached only when either inner path got past both of its
				// checks, because every refusal above returns early. So the trophy is removed only
				// after one skill has actually been raised.
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Leech targets Fishing, and no flag-gated branch falls back to it.
			case "BTB_SupremeTrophy_Leech":
			{
				if (fishingSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (fishingSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{fishingSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(fishingSkill!.m_info.m_skill.ToString(), supremeFishingBonus, false);
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{fishingSkill.m_info.m_skill} Skill</color> level increased by +{supremeFishingBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Ulv targets Jump. No other trophy reaches this skill.
			case "BTB_SupremeTrophy_Ulv":
			{
				if (jumpSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (jumpSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{jumpSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(jumpSkill!.m_info.m_skill.ToString(), supremeJumpBonus, false);
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{jumpSkill.m_info.m_skill} Skill</color> level increased by +{supremeJumpBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Deer targets Knives. Wolf uses the same skill and bonus when Plugin._hasRanchingMod
			// is false.
			case "BTB_SupremeTrophy_Deer":
			{
				if (knivesSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (knivesSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{knivesSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(knivesSkill!.m_info.m_skill.ToString(), supremeKnivesBonus, false);
				humanoid.Message(MessageHud.MessageType.Center, $"<size=28><color=red>{knivesSkill!.m_info.m_skill} Skill</color> level increased by +{supremeKnivesBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// SGolem targets Pickaxes. It is the only trophy that reaches that skill.
			case "BTB_SupremeTrophy_SGolem":
			{
				if (pickaxesSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (pickaxesSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{pickaxesSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(pickaxesSkill!.m_info.m_skill.ToString(), supremePickaxesBonus, false);
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{pickaxesSkill!.m_info.m_skill} Skill</color> level increased by +{supremePickaxesBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Lox targets Ride with the riding bonus.
			case "BTB_SupremeTrophy_Lox":
			{
				if (rideSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (rideSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{rideSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(rideSkill!.m_info.m_skill.ToString(), supremeRidingBonus, false);
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{rideSkill.m_info.m_skill} Skill</color> level increased by +{supremeRidingBonus}</size>");
				inventory.RemoveOneItem(item);
				// No position local is kept here. The consume effects read the transform position
				// directly, while the fx prefab below uses a different point.
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				// The fx prefab spawns at the head point, not the feet. This also happens in the
				// Boar and Neck branches.
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), humanoid.GetHeadPoint(),
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Hare targets Run. Gjall falls back to it when Plugin._hasHerbalistMod is false.
			case "BTB_SupremeTrophy_Hare":
			{
				if (runSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (runSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{runSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(runSkill!.m_info.m_skill.ToString(), supremeRunBonus, false);
				humanoid.Message(MessageHud.MessageType.Center, $"<size=28><color=red>{runSkill.m_info.m_skill} Skill</color> level increased by +{supremeRunBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// DraugrFem targets Polearms. SeekerBrute uses the same skill when
			// Plugin._hasPackHorseMod is false.
			case "BTB_SupremeTrophy_DraugrFem":
			{
				if (polearmsSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (polearmsSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{polearmsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(polearmsSkill!.m_info.m_skill.ToString(), supremePolearmsBonus, false);
				humanoid.Message(MessageHud.MessageType.Center, $"<size=28><color=red>{polearmsSkill!.m_info.m_skill} Skill</color> level increased by +{supremePolearmsBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Boar targets Sneak. Tick shares this skill and the sneak bonus when
			// Plugin._hasTenacityMod is false.
			case "BTB_SupremeTrophy_Boar":
			{
				if (sneakSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (sneakSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{sneakSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(sneakSkill!.m_info.m_skill.ToString(), supremeSneakBonus, false);
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{sneakSkill!.m_info.m_skill} Skill</color> level increased by +{supremeSneakBonus}</size>");
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				// As in the Lox branch, the fx prefab appears at the head point, while the consume
				// effects use the feet.
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), humanoid.GetHeadPoint(),
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// GreydwarfShaman targets Spears. Seeker falls back to it when Plugin._hasThirdEyeMod
			// is false.
			case "BTB_SupremeTrophy_GreydwarfShaman":
			{
				if (spearsSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (spearsSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{spearsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(spearsSkill!.m_info.m_skill.ToString(), supremeSpearsBonus, false);
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{spearsSkill.m_info.m_skill} Skill</color> level increased by +{supremeSpearsBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Neck targets Swim. Serpent reaches the same skill when Plugin._hasSailingMod is
			// false.
			case "BTB_SupremeTrophy_Neck":
			{
				if (swimSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (swimSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{swimSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(swimSkill!.m_info.m_skill.ToString(), supremeSwimBonus, false);
				humanoid.Message(MessageHud.MessageType.Center, $"<size=28><color=red>{swimSkill.m_info.m_skill} Skill</color> level increased by +{supremeSwimBonus}</size>");
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				// Head-point fx again, as in the Lox and Boar branches.
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), humanoid.GetHeadPoint(),
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// Skeleton targets Swords. Goblin falls back to it when Plugin._hasBlacksmithingMod is
			// false.
			case "BTB_SupremeTrophy_Skeleton":
			{
				if (swordsSkill == null)
				{
					humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
					return;
				}

				if (swordsSkill!.m_level >= 100f)
				{
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{swordsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
					return;
				}

				humanoid.GetSkills().CheatRaiseSkill(swordsSkill!.m_info.m_skill.ToString(), supremeSwordsBonus, false);
				humanoid.Message(MessageHud.MessageType.Center,
					$"<size=28><color=red>{swordsSkill.m_info.m_skill} Skill</color> level increased by +{supremeSwordsBonus}</size>");
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			// FrostTroll picks the Hunting skill when Plugin._hasHuntingMod is set, and
			// WoodCutting otherwise. The two paths use different bonuses: the hunting bonus is
			// read inside its branch, and the woodcutting bonus comes from the top of Init.
			case "BTB_SupremeTrophy_FrostTroll":
			{
				if (Plugin._hasHuntingMod)
				{
					Skills.Skill huntingSkill;
					var stableHashCode = "Hunting".GetStableHashCode();
					// Same keying rule as the other mod-added skills: the absolute stable hash of
					// "Hunting", cast to SkillType.
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out huntingSkill);
					if (huntingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (huntingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Hunting</color> Skill is already at max level.</size>");
						return;
					}

					var supremeHuntingBonus = ConfigData.SupremeSetup.SupremeHuntingBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Hunting", supremeHuntingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Hunting Skill</color> level increased by +{supremeHuntingBonus}</size>");
				}
				else
				{
					// WoodCutting here is the same entry that Abomination's fallback raises, so
					// both trophies can push one skill.
					if (woodCuttingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (woodCuttingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{woodCuttingSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(woodCuttingSkill!.m_info.m_skill.ToString(), supremeWoodcuttingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{woodCuttingSkill.m_info.m_skill} Skill</color> level increased by +{supremeWoodcuttingBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Dvergr":
			{
				// Dvergr chooses Cooking when Plugin._hasCookingMod is set, and Axes otherwise.
				// The fallback path is identical to the Draugr branch, including its use of
				// axesBonus.
				if (Plugin._hasCookingMod)
				{
					Skills.Skill cookingSkill;
					var stableHashCode = "Cooking".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out cookingSkill);
					if (cookingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (cookingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Cooking</color> Skill is already at max level.</size>");
						return;
					}

					// The cooking bonus is read only on this path, so it is never fetched when the
					// cooking flag is false.
					var supremeCookingBonus = ConfigData.SupremeSetup.SupremeCookingBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Cooking", supremeCookingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Cooking Skill</color> level increased by +{supremeCookingBonus}</size>");
				}
				else
				{
					if (axesSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (axesSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{axesSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(axesSkill!.m_info.m_skill.ToString(), axesBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{axesSkill.m_info.m_skill} Skill</color> level increased by +{axesBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Growth":
			{
				// Growth chooses Fermenting under Plugin._hasFermentingMod, and Blocking
				// otherwise.
				if (Plugin._hasFermentingMod)
				{
					Skills.Skill fermentingSkill;
					var stableHashCode = "Fermenting".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out fermentingSkill);
					if (fermentingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (fermentingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Fermenting</color> Skill is already at max level.</size>");
						return;
					}

					var supremeFermentingBonus = ConfigData.SupremeSetup.SupremeFermentingBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Fermenting", supremeFermentingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Fermenting Skill</color> level increased by +{supremeFermentingBonus}</size>");
				}
				else
				{
					// Fallback path: the Blocking entry and bonus from the top of Init, checked
					// and raised as in the Blob branch.
					if (blockingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (blockingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{blockingSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(blockingSkill!.m_info.m_skill.ToString(), supremeBlockingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{blockingSkill.m_info.m_skill} Skill</color> level increased by +{supremeBlockingBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Cultist":
			{
				// Cultist chooses Jewelcrafting under Plugin._hasJewelcraftingMod, and BloodMagic
				// otherwise.
				if (Plugin._hasJewelcraftingMod)
				{
					Skills.Skill jewelcraftingSkill;
					var stableHashCode = "Jewelcrafting".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out jewelcraftingSkill);
					if (jewelcraftingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (jewelcraftingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Jewelcrafting</color> Skill is already at max level.</size>");
						return;
					}

					var supremeJewelcraftingBonus = ConfigData.SupremeSetup.SupremeJewelcraftingBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Jewelcrafting", supremeJewelcraftingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Jewelcrafting Skill</color> level increased by +{supremeJewelcraftingBonus}</size>");
				}
				else
				{
					if (bloodMagicSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (bloodMagicSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{bloodMagicSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					// Fallback path: BloodMagic with the blood magic bonus, the same pair the
					// SkeletonPoison branch uses.
					humanoid.GetSkills().CheatRaiseSkill(bloodMagicSkill!.m_info.m_skill.ToString(), supremeBloodMagicBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{bloodMagicSkill.m_info.m_skill} Skill</color> level increased by +{supremeBloodMagicBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Hatchling":
			{
				// Hatchling chooses Mining under Plugin._hasMiningMod, and Bows otherwise.
				if (Plugin._hasMiningMod)
				{
					Skills.Skill miningSkill;
					var stableHashCode = "Mining".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out miningSkill);
					if (miningSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (miningSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Mining</color> Skill is already at max level.</size>");
						return;
					}

					var supremeMiningBonus = ConfigData.SupremeSetup.SupremeMiningBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Mining", supremeMiningBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Mining Skill</color> level increased by +{supremeMiningBonus}</size>");
				}
				else
				{
					if (bowsSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (bowsSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{bowsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(bowsSkill!.m_info.m_skill.ToString(), supremeBowsBonus, false);
					humanoid.Message(MessageHud.MessageType.Center, $"<size=28><color=red>{bowsSkill.m_info.m_skill} Skill</color> level increased by +{supremeBowsBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_GoblinBrute":
			{
				// GoblinBrute chooses Building under Plugin._hasBuildingMod, and Clubs otherwise.
				if (Plugin._hasBuildingMod)
				{
					Skills.Skill buildingSkill;
					var stableHashCode = "Building".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out buildingSkill);
					if (buildingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (buildingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Building</color> Skill is already at max level.</size>");
						return;
					}

					var supremeBuildingBonus = ConfigData.SupremeSetup.SupremeBuildingBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Building", supremeBuildingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Building Skill</color> level increased by +{supremeBuildingBonus}</size>");
				}
				else
				{
					if (clubsSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (clubsSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{clubsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(clubsSkill!.m_info.m_skill.ToString(), supremeClubsBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{clubsSkill.m_info.m_skill} Skill</color> level increased by +{supremeClubsBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Deathsquito":
			{
				// Deathsquito chooses Vitality under Plugin._hasVitalityMod, and Crossbows
				// otherwise.
				if (Plugin._hasVitalityMod)
				{
					Skills.Skill vitalitySkill;
					var stableHashCode = "Vitality".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out vitalitySkill);
					if (vitalitySkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (vitalitySkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Vitality</color> Skill is already at max level.</size>");
						return;
					}

					var supremeVitalityBonus = ConfigData.SupremeSetup.SupremeVitalityBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Vitality", supremeVitalityBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Vitality Skill</color> level increased by +{supremeVitalityBonus}</size>");
				}
				else
				{
					if (crossbowsSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (crossbowsSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{crossbowsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(crossbowsSkill!.m_info.m_skill.ToString(), supremeCrossbowsBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{crossbowsSkill.m_info.m_skill} Skill</color> level increased by +{supremeCrossbowsBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_GoblinShaman":
			{
				// GoblinShaman chooses Foraging under Plugin._hasForagingMod, and ElementalMagic
				// otherwise.
				if (Plugin._hasForagingMod)
				{
					Skills.Skill foragingSkill;
					var stableHashCode = "Foraging".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out foragingSkill);
					if (foragingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (foragingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Foraging</color> Skill is already at max level.</size>");
						return;
					}

					var supremeForagingBonus = ConfigData.SupremeSetup.SupremeForagingBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Foraging", supremeForagingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Foraging Skill</color> level increased by +{supremeForagingBonus}</size>");
				}
				else
				{
					if (elementalMagicSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (elementalMagicSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{elementalMagicSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(elementalMagicSkill!.m_info.m_skill.ToString(), supremeElementalMagicBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{elementalMagicSkill.m_info.m_skill} Skill</color> level increased by +{supremeElementalMagicBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Fenring":
			{
				// Fenring chooses Farming under Plugin._hasFarmingMod, and otherwise falls back to
				// Unarmed with the fist bonus, the same fallback Greydwarf uses.
				if (Plugin._hasFarmingMod)
				{
					Skills.Skill? farmingSkill;
					var stableHashCode = "Farming".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out farmingSkill);
					if (farmingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (farmingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Farming</color> Skill is already at max level.</size>");
						return;
					}

					var supremeFarmingBonus = ConfigData.SupremeSetup.SupremeFarmingBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Farming", supremeFarmingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Farming Skill</color> level increased by +{supremeFarmingBonus}</size>");
				}
				else
				{
					if (unarmedSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (unarmedSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{unarmedSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(unarmedSkill!.m_info.m_skill.ToString(), supremeFistBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{unarmedSkill.m_info.m_skill} Skill</color> level increased by +{supremeFistBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Wolf":
			{
				// Wolf chooses Ranching under Plugin._hasRanchingMod, and Knives otherwise.
				if (Plugin._hasRanchingMod)
				{
					Skills.Skill ranchingSkill;
					var stableHashCode = "Ranching".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out ranchingSkill);
					if (ranchingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (ranchingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Ranching</color> Skill is already at max level.</size>");
						return;
					}

					var supremeRanchingBonus = ConfigData.SupremeSetup.SupremeRanchingBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Ranching", supremeRanchingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Ranching Skill</color> level increased by +{supremeRanchingBonus}</size>");
				}
				else
				{
					if (knivesSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (knivesSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{knivesSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(knivesSkill!.m_info.m_skill.ToString(), supremeKnivesBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{knivesSkill.m_info.m_skill} Skill</color> level increased by +{supremeKnivesBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Gjall":
			{
				// Gjall is gated by Plugin._hasHerbalistMod, and on that path it looks up and
				// raises the skill named "Climbing". The hash key, the refusal messages and the
				// CheatRaiseSkill call all use that name, so they stay consistent with one
				// another.
				if (Plugin._hasHerbalistMod)
				{
					Skills.Skill? climbingSkill;
					var stableHashCode = "Climbing".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out climbingSkill);
					if (climbingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (climbingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Climbing</color> Skill is already at max level.</size>");
						return;
					}

					// The herbalist bonus is the amount passed for the Climbing raise and shown in
					// its message.
					var supremeHerbalistBonus = ConfigData.SupremeSetup.SupremeHerbalistBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Climbing", supremeHerbalistBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Climbing Skill</color> level increased by +{supremeHerbalistBonus}</size>");
				}
				else
				{
					// Fallback path: Run with the run bonus, the same pair as the Hare branch.
					if (runSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (runSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{runSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(runSkill!.m_info.m_skill.ToString(), supremeRunBonus, false);
					humanoid.Message(MessageHud.MessageType.Center, $"<size=28><color=red>{runSkill.m_info.m_skill} Skill</color> level increased by +{supremeRunBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_SeekerBrute":
			{
				// SeekerBrute chooses PackHorse under Plugin._hasPackHorseMod, and Polearms
				// otherwise.
				if (Plugin._hasPackHorseMod)
				{
					Skills.Skill packHorseSkill;
					var stableHashCode = "PackHorse".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out packHorseSkill);
					if (packHorseSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (packHorseSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>PackHorse</color> Skill is already at max level.</size>");
						return;
					}

					var supremePackHorseBonus = ConfigData.SupremeSetup.SupremePackHorseBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("PackHorse", supremePackHorseBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>PackHorse Skill</color> level increased by +{supremePackHorseBonus}</size>");
				}
				else
				{
					if (polearmsSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (polearmsSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{polearmsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(polearmsSkill!.m_info.m_skill.ToString(), supremePolearmsBonus, false);
					humanoid.Message(MessageHud.MessageType.Center, $"<size=28><color=red>{polearmsSkill.m_info.m_skill} Skill</color> level increased by +{supremePolearmsBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Tick":
			{
				// Tick chooses Tenacity under Plugin._hasTenacityMod, and Sneak otherwise.
				if (Plugin._hasTenacityMod)
				{
					Skills.Skill tenacitySkill;
					var stableHashCode = "Tenacity".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out tenacitySkill);
					if (tenacitySkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (tenacitySkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Tenacity</color> Skill is already at max level.</size>");
						return;
					}

					var supremeTenacityBonus = ConfigData.SupremeSetup.SupremeTenacityBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Tenacity", supremeTenacityBonus, false);
					// On success the message reads "Skill increased by" without the word "level",
					// unlike most branches. The Serpent Sailing message uses the same wording.
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Tenacity Skill</color> increased by +{supremeTenacityBonus}</size>");
				}
				else
				{
					if (sneakSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (sneakSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{sneakSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(sneakSkill!.m_info.m_skill.ToString(), supremeSneakBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{sneakSkill.m_info.m_skill} Skill</color> level increased by +{supremeSneakBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Seeker":
			{
				// Seeker chooses ThirdEye under Plugin._hasThirdEyeMod, and Spears otherwise.
				if (Plugin._hasThirdEyeMod)
				{
					Skills.Skill thirdEyeSkill;
					var stableHashCode = "ThirdEye".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out thirdEyeSkill);
					if (thirdEyeSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (thirdEyeSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>ThirdEye</color> Skill is already at max level.</size>");
						return;
					}

					var supremeThirdEyeBonus = ConfigData.SupremeSetup.SupremeThirdEyeBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("ThirdEye", supremeThirdEyeBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>ThirdEye Skill</color> level increased by +{supremeThirdEyeBonus}</size>");
				}
				else
				{
					if (spearsSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (spearsSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{spearsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(spearsSkill!.m_info.m_skill.ToString(), supremeSpearsBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{spearsSkill.m_info.m_skill} Skill</color> level increased by +{supremeSpearsBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Serpent":
			{
				// Serpent chooses Sailing under Plugin._hasSailingMod, and Swim otherwise. In both
				// paths the fx spawns at the feet position, unlike the Neck branch for Swim, which
				// uses the head point.
				if (Plugin._hasSailingMod)
				{
					Skills.Skill sailingSkill;
					var stableHashCode = "Sailing".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out sailingSkill);
					if (sailingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (sailingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Sailing</color> Skill is already at max level.</size>");
						return;
					}

					var supremeSailingBonus = ConfigData.SupremeSetup.SupremeSailingBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Sailing", supremeSailingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Sailing Skill</color> increased by +{supremeSailingBonus}</size>");
				}
				else
				{
					if (swimSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (swimSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{swimSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(swimSkill!.m_info.m_skill.ToString(), supremeSwimBonus, false);
					humanoid.Message(MessageHud.MessageType.Center, $"<size=28><color=red>{swimSkill.m_info.m_skill} Skill</color> level increased by +{supremeSwimBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Goblin":
			{
				// Goblin chooses Blacksmithing under Plugin._hasBlacksmithingMod, and Swords
				// otherwise.
				if (Plugin._hasBlacksmithingMod)
				{
					Skills.Skill blacksmithingSkill;
					var stableHashCode = "Blacksmithing".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out blacksmithingSkill);
					if (blacksmithingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (blacksmithingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Blacksmithing</color> Skill is already at max level.</size>");
						return;
					}

					var supremeBlacksmithingBonus = ConfigData.SupremeSetup.SupremeBlacksmithingBonus.Value;
					humanoid.GetSkills().CheatRaiseSkill("Blacksmithing", supremeBlacksmithingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Blacksmithing Skill</color> level increased by +{supremeBlacksmithingBonus}</size>");
				}
				else
				{
					if (swordsSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (swordsSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{swordsSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					// The Swords name comes from the enum entry fetched at the top of Init, as in
					// the Skeleton branch.
					humanoid.GetSkills().CheatRaiseSkill(swordsSkill.m_info.m_skill.ToString(), supremeSwordsBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{swordsSkill.m_info.m_skill} Skill</color> level increased by +{supremeSwordsBonus}</size>");
				}

				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
			case "BTB_SupremeTrophy_Abomination":
			{
				// Abomination chooses Lumberjacking under Plugin._hasLumberjackingMod, and
				// WoodCutting otherwise.
				if (Plugin._hasLumberjackingMod)
				{
					Skills.Skill lumberjackingSkill;
					var stableHashCode = "Lumberjacking".GetStableHashCode();
					humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)System.Math.Abs(stableHashCode), out lumberjackingSkill);
					if (lumberjackingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (lumberjackingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							"<size=28><color=red>Lumberjacking</color> Skill is already at max level.</size>");
						return;
					}

					// No separate bonus is read for Lumberjacking. It is raised by the woodcutting
					// bonus taken at the top of Init, so both paths of this branch grant the same
					// configured amount.
					humanoid.GetSkills().CheatRaiseSkill("Lumberjacking", supremeWoodcuttingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>Lumberjacking Skill</color> level increased by +{supremeWoodcuttingBonus}</size>");
				}
				else
				{
					if (woodCuttingSkill == null)
					{
						humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>");
						return;
					}

					if (woodCuttingSkill!.m_level >= 100f)
					{
						humanoid.Message(MessageHud.MessageType.Center,
							$"<size=28><color=red>{woodCuttingSkill.m_info.m_skill}</color> Skill is already at max level.</size>");
						return;
					}

					humanoid.GetSkills().CheatRaiseSkill(woodCuttingSkill!.m_info.m_skill.ToString(), supremeWoodcuttingBonus, false);
					humanoid.Message(MessageHud.MessageType.Center,
						$"<size=28><color=red>{woodCuttingSkill.m_info.m_skill} Skill</color> level increased by +{supremeWoodcuttingBonus}</size>");
				}

				// Final shared tail, reached only after a successful raise on either path. It
				// removes one trophy and plays the consume effects, the fx prefab at the feet
				// position and the eat trigger.
				inventory.RemoveOneItem(item);
				var position = humanoid.transform.position;
				humanoid.m_consumeItemEffects.Create(position, Quaternion.identity);
				Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Player"), position,
					Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
		}
	}
}
