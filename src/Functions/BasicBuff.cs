/*
 * Grants timed skill buffs to a humanoid. Each static method looks up a status effect registered
 * in ObjectDB under the stable hash of its name, sets its lifetime and its start and stop HUD
 * messages, and adds it to the character's status effect manager. All the methods take the
 * lifetime from the same BasicBuffCooldown setting, and each takes its own bonus setting for the
 * message text. The order is always lookup, then configure, then add, so the effect passed to
 * AddStatusEffect already has its duration and messages. Only the woodcutting method branches,
 * picking its wording from a flag on Plugin.
 */
using UnityEngine;

namespace TrophyBuffs.Functions
{
    /// <summary>
    /// Abstract only so it cannot be instantiated; every member is static and is called through the
    /// type name.
    /// </summary>
    internal abstract class BasicBuff
    {
		/// <summary>
		/// Grants the axes buff. The other methods repeat this exact sequence with a different
		/// effect name, bonus setting and message text.
		/// </summary>
		public static void BasicAxes(Humanoid humanoid)
		{
			// The effect must already be registered under this name when the method is called,
			// because the result is used without a null check. The same string gives the same hash
			// on every run, which is why it can serve as the lookup key.
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_axes".GetStableHashCode());
			// The setting is in minutes and is converted to whole seconds by truncation. For
			// example, 2.5 gives 150 and 0.99 gives 59, so any setting below 1/60 of a minute ends
			// up as 0.
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			// The lifetime is written on every call, so a changed cooldown setting takes effect
			// the next time the buff is granted.
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// The leading size tag is Unity rich-text markup that enlarges the centre-screen
			// message. {0} is filled with the bonus setting's default string form, so a bonus of
			// 10 reads "+10 Axes Skill".
			item.m_startMessage = string.Format("<size=28>Basic Axes+ buff started, +{0} Axes Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicAxesBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			// The stop message gets the same size tag and centre placement as the start message,
			// so the start and end notices look alike.
			item.m_stopMessage = "<size=28>Basic Axes+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the blocking buff, with the same steps and arguments as BasicAxes.
		/// </summary>
		public static void BasicBlocking(Humanoid humanoid)
		{
			// Each method has its own effect name, and the hash of that name must match the name
			// the effect was registered under.
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_blocking".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// The bonus shown here comes from BasicBlockingBonus. The number is only placed in the
			// text; the lifetime is the only other value this method sets.
			item.m_startMessage = string.Format("<size=28>Basic Blocking+ buff started, +{0} Blocking Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicBlockingBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Blocking+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}
		
		/// <summary>
		/// Grants the blood magic buff; only the name, the bonus setting and the wording differ
		/// from the other methods.
		/// </summary>
		public static void BasicBloodMagic(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_bloodmagic".GetStableHashCode());
			// Shares the single BasicBuffCooldown setting with every other buff here, so all of
			// them last equally long.
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			item.m_startMessage = string.Format("<size=28>Basic BloodMagic+ buff started, +{0} BloodMagic Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicBloodMagicBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic BloodMagic+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the bows buff in the same lookup, configure, add order.
		/// </summary>
		public static void BasicBows(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_bows".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// The text reads its bonus from BasicBowsBonus. The lifetime still comes from the
			// shared cooldown setting.
			item.m_startMessage = string.Format("<size=28>Basic Bows+ buff started, +{0} Bows Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicBowsBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Bows+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the clubs buff.
		/// </summary>
		public static void BasicClubs(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_clubs".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// The bonus setting is read at call time, so a changed value shows up in the next
			// start message.
			item.m_startMessage = string.Format("<size=28>Basic Clubs+ buff started, +{0} Clubs Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicClubsBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Clubs+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the crossbows buff.
		/// </summary>
		public static void BasicCrossbows(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_crossbows".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// Reads BasicCrossbowsBonus for the figure shown in the centre-screen message.
			item.m_startMessage = string.Format("<size=28>Basic Crossbows+ buff started, +{0} Crossbows Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicCrossbowsBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Crossbows+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the elemental magic buff.
		/// </summary>
		public static void BasicElementalMagic(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_elementalmagic".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// The text names the skill as ElementalMagic, without a space, to match the effect
			// name.
			item.m_startMessage = string.Format("<size=28>Basic ElementalMagic+ buff started, +{0} ElementalMagic Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicElementalMagicBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic ElementalMagic+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the fist buff.
		/// </summary>
		public static void BasicFist(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_fist".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// Reads BasicFistBonus for the figure shown in the message.
			item.m_startMessage = string.Format("<size=28>Basic Fist+ buff started, +{0} Fist Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicFistBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Fist+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the fishing buff.
		/// </summary>
		public static void BasicFishing(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_fishing".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// Reads BasicFishingBonus for the figure shown in the message.
			item.m_startMessage = string.Format("<size=28>Basic Fishing+ buff started, +{0} Fishing Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicFishingBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Fishing+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Unlike the others, this effect name and its messages have no "basic" prefix. It still
		/// reads BasicBuffCooldown and BasicJumpBonus from the basic setup, so it follows the same
		/// settings as its siblings.
		/// </summary>
		public static void Jump(Humanoid humanoid)
		{
			// The lookup key is "seltetor_jump", not a "seltetor_basic_" name, so registration
			// must use that exact string.
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_jump".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			item.m_startMessage = string.Format("<size=28>Jump+ buff started, +{0} Jump Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicJumpBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Jump+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the knives buff.
		/// </summary>
		public static void BasicKnives(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_knives".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// Reads BasicKnivesBonus for the figure shown in the message.
			item.m_startMessage = string.Format("<size=28>Basic Knives+ buff started, +{0} Knives Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicKnivesBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Knives+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the pickaxes buff.
		/// </summary>
		public static void BasicPickaxes(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_pickaxes".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// Reads BasicPickaxesBonus for the figure shown in the message.
			item.m_startMessage = string.Format("<size=28>Basic Pickaxes+ buff started, +{0} Pickaxes Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicPickaxesBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Pickaxes+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}
		/// <summary>
		/// Grants the run buff, with the same steps as the weapon skill methods.
		/// </summary>
		public static void BasicRun(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_run".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// Reads BasicRunBonus for the figure shown in the message.
			item.m_startMessage = string.Format("<size=28>Basic Run+ buff started, +{0} Run Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicRunBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Run+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}


		/// <summary>
		/// Grants the polearms buff.
		/// </summary>
		public static void BasicPolearms(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_polearms".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// Reads BasicPolearmsBonus for the figure shown in the message.
			item.m_startMessage = string.Format("<size=28>Basic Polearms+ buff started, +{0} Polearms Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicPolearmsBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Polearms+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the sneak buff.
		/// </summary>
		public static void BasicSneak(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_sneak".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// Reads BasicSneakBonus for the figure shown in the message.
			item.m_startMessage = string.Format("<size=28>Basic Sneak+ buff started, +{0} Sneak Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicSneakBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Sneak+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the spears buff.
		/// </summary>
		public static void BasicSpears(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_spears".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// Reads BasicSpearsBonus for the figure shown in the message.
			item.m_startMessage = string.Format("<size=28>Basic Spears+ buff started, +{0} Spears Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicSpearsBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Spears+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the swim buff.
		/// </summary>
		public static void BasicSwim(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_swim".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// Reads BasicSwimBonus for the figure shown in the message.
			item.m_startMessage = string.Format("<size=28>Basic Swim+ buff started, +{0} Swim Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicSwimBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Swim+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the swords buff.
		/// </summary>
		public static void BasicSwords(Humanoid humanoid)
		{
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_swords".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			item.m_startMessageType = MessageHud.MessageType.Center;
			// Reads BasicSwordsBonus for the figure shown in the message.
			item.m_startMessage = string.Format("<size=28>Basic Swords+ buff started, +{0} Swords Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicSwordsBonus.Value);
			item.m_stopMessageType = MessageHud.MessageType.Center;
			item.m_stopMessage = "<size=28>Basic Swords+ buff faded.</size>";
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}

		/// <summary>
		/// Grants the woodcutting buff. This is the only method whose message wording depends on
		/// outside state.
		/// </summary>
		public static void BasicWoodcutting(Humanoid humanoid)
		{
			// The effect name and its lifetime are the same in both branches below; the flag only
			// changes the message text.
			StatusEffect item = ObjectDB.instance.GetStatusEffect("seltetor_basic_woodcutting".GetStableHashCode());
			int seconds = (int) (TrophyBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value * 60.0);
			item.m_ttl = seconds;
			// Plugin._hasLumberjackingMod picks the skill name shown to the player. The effect,
			// its lifetime and the bonus value are identical either way.
			if (Plugin._hasLumberjackingMod)
			{
				item.m_startMessageType = MessageHud.MessageType.Center;
				// Reads the same BasicWoodcuttingBonus setting as the else branch, so both
				// wordings show the same number.
				item.m_startMessage = string.Format("<size=28>Basic Lumberjacking+ buff started, +{0} Lumberjacking Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicWoodcuttingBonus.Value);
				item.m_stopMessageType = MessageHud.MessageType.Center;
				item.m_stopMessage = "<size=28>Basic Lumberjacking+ buff faded.</size>";
			}
			else
			{
				item.m_startMessageType = MessageHud.MessageType.Center;
				// This wording is used when the flag is false, and the skill is called
				// Woodcutting.
				item.m_startMessage = string.Format("<size=28>Basic Woodcutting+ buff started, +{0} Woodcutting Skill applied.</size>", TrophyBuffs.ConfigData.BasicSetup.BasicWoodcuttingBonus.Value);
				item.m_stopMessageType = MessageHud.MessageType.Center;
				item.m_stopMessage = "<size=28>Basic Woodcutting+ buff faded.</size>";
			}
			((Character) humanoid).GetSEMan().AddStatusEffect(item, false, 0, 0.0f);
		}
    }
}
