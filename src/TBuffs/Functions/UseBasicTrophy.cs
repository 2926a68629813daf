/*
 * Consumes a trophy item to grant a skill buff to the humanoid. Init looks up twenty entries in
 * the humanoid's skill table, then switches on the item's drop prefab name to choose a skill. A
 * case can refuse with a centered HUD message: most refuse when the skill has no entry, and each
 * refuses when the matching status effect is already active. Otherwise a BasicBuff method applies
 * the buff, one copy of the item is removed from the inventory, consume effects spawn at the
 * humanoid's position, and the "eat" animation trigger fires. The frost troll case covers two
 * skills and grants only the ones not yet active.
 */
using UnityEngine;
using TrophyBuffs.TBuffs.Functions;
using TrophyBuffs.TBuffs;
namespace TrophyBuffs.TBuffs.Functions
{
	/// <summary>
	/// Declared abstract so it cannot be instantiated; it only holds the static Init.
	/// </summary>
	internal abstract class UseBasicTrophy
	{
		/// <summary>
		/// The item is removed from the given inventory, and zSyncAnimation receives the "eat"
		/// trigger once a buff has been granted.
		/// </summary>
		public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item, ZSyncAnimation zSyncAnimation)
		{
			// When a key is absent, TryGetValue leaves the out variable at its default of null,
			// and the "not learned" checks below test for exactly that null.
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Axes, out var axes);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Blocking, out var blocking);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.BloodMagic, out var bloodMagic);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Bows, out var bows);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Clubs, out var clubs);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Crossbows, out var crossbows);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.ElementalMagic, out var elementalMagic);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Unarmed, out var unarmed);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Fishing, out var fishing);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Jump, out var jump);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Knives, out var knives);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Pickaxes, out var pickaxes);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Ride, out var ride);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Run, out var run);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Polearms, out var polearms);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Sneak, out var sneak);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Spears, out var spears);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swim, out var swim);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swords, out var swords);
			humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.WoodCutting, out var woodCutting);
			// A null item gives a null string, which matches no case, so nothing happens.
			// Otherwise the prefab name must match a case label exactly, including case.
			string text = item?.m_dropPrefab.name;
			switch (text)
			{
			// Axes needs a skill entry. Every check runs before the item is removed, so a refused
			// trophy stays in the inventory.
			case "TrophyDraugr":
				if (axes == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				// Either the basic or the advance axes effect blocks reuse, so a basic trophy
				// cannot stack over an advance buff.
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_axes") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_axes"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicAxes(humanoid);
				// The buff is applied first and the item is removed afterwards. The visual effect
				// and animation follow only on success.
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Blocking has no skill-entry check, so only an already active basic or advance
			// blocking effect refuses this trophy.
			case "TrophyBlob":
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_blocking") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_blocking"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicBlocking(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Blood magic needs a skill entry before the active-effect check.
			case "TrophySkeletonPoison":
				if (bloodMagic == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bloodmagic") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bloodmagic"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicBloodMagic(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Bows has no skill-entry check. Only an active bows effect blocks it.
			case "TrophyDraugrElite":
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bows") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bows"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicBows(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Clubs has no skill-entry check. Only an active clubs effect blocks it.
			case "TrophyGreydwarfBrute":
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_clubs") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_clubs"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicClubs(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Crossbows has no skill-entry check. Only an active crossbows effect blocks it.
			case "TrophyWraith":
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_crossbows") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_crossbows"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicCrossbows(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Elemental magic needs a skill entry before the active-effect check.
			case "TrophySurtling":
				if (elementalMagic == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_elementalmagic") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_elementalmagic"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicElementalMagic(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// The Unarmed skill entry is required, but the status effect names and the buff method
			// use "fist" instead of "unarmed".
			case "TrophyGreydwarf":
				if (unarmed == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fist") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fist"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicFist(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Fishing needs a skill entry before the active-effect check.
			case "TrophyLeech":
				if (fishing == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fishing") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fishing"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicFishing(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Jump needs a skill entry before the single-effect check.
			case "TrophyUlv":
				if (jump == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				// Jump is checked against a single effect name, "seltetor_jump", with no
				// basic/advance pair. The buff comes from BasicBuff.Jump instead of a Basic*
				// method.
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_jump"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.Jump(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Knives needs a skill entry before the active-effect check.
			case "TrophyDeer":
				if (knives == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_knives") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_knives"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicKnives(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Both the pickaxes and woodcutting entries must exist. If either one is missing, the
			// trophy is refused before any status effect is looked at.
			case "TrophyFrostTroll":
				if (pickaxes == null || woodCutting == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				// Each skill counts as busy when its basic or its advance effect is active, and
				// the four flags are combined per skill below.
				bool pickaxesBasicActive = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_pickaxes");
				bool pickaxesAdvanceActive = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_pickaxes");
				bool woodcutBasicActive = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_woodcutting");
				bool woodcutAdvanceActive = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_woodcutting");
				// With neither skill busy, both buffs are granted from a single trophy.
				if ((!pickaxesBasicActive && !pickaxesAdvanceActive) && (!woodcutBasicActive && !woodcutAdvanceActive))
				{
					BasicBuff.BasicPickaxes(humanoid);
					BasicBuff.BasicWoodcutting(humanoid);
				}
				else if ((pickaxesBasicActive || pickaxesAdvanceActive) && !woodcutBasicActive && !woodcutAdvanceActive)
				{
					BasicBuff.BasicWoodcutting(humanoid);
				}
				else if (!pickaxesBasicActive && !pickaxesAdvanceActive && (woodcutBasicActive || woodcutAdvanceActive))
				{
					BasicBuff.BasicPickaxes(humanoid);
				}
				else if ((pickaxesBasicActive || pickaxesAdvanceActive) && (woodcutBasicActive || woodcutAdvanceActive))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				// This point is reached only after one of the three granting branches, so partial
				// grants cost a full trophy.
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Run needs a skill entry before the active-effect check.
			case "TrophyHare":
				if (run == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_run") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_run"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicRun(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Polearms needs a skill entry before the active-effect check.
			case "TrophyDraugrFem":
				if (polearms == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_polearms") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_polearms"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicPolearms(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Sneak needs a skill entry before the active-effect check.
			case "TrophyBoar":
				if (sneak == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_sneak") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_sneak"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicSneak(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Spears needs a skill entry before the active-effect check.
			case "TrophyGreydwarfShaman":
				if (spears == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_spears") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_spears"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicSpears(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Swim needs a skill entry before the active-effect check.
			case "TrophyNeck":
				if (swim == null)
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
					return;
				}
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swim") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swim"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicSwim(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			// Swords has no skill-entry check. Only an active swords effect blocks it, and any
			// name not listed falls out of the switch with no effect.
			case "TrophySkeleton":
				if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swords") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swords"))
				{
					MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
					return;
				}
				BasicBuff.BasicSwords(humanoid);
				inventory.RemoveOneItem(item);
				humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
				zSyncAnimation.SetTrigger("eat");
				break;
			}
		}
	}
}
