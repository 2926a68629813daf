/*
 * Registers a fixed set of skill-buff status effects on the game's ObjectDB. Each effect is built
 * by TBuffsHelper.CreateStatusEffects from a string id, a display label and an icon sprite. Init
 * appends each result to objectDB.m_StatusEffects. The icon for each entry is found by scanning
 * every loaded Sprite for an exact name match. The two woodcutting entries keep the same ids but
 * change their labels depending on TBuffsPlugin.hasLumberjacking.
 */
using System.Linq;
using TrophyBuffs.TBuffs.Utils;
using UnityEngine;

namespace TrophyBuffs.TBuffs.Functions
{
	/// <summary>
	/// The class is abstract and has only a static member, so it is never instantiated and serves
	/// as a holder for Init.
	/// </summary>
	internal abstract class CreateBuffs
	{
		/// <summary>
		/// Appends 38 entries on either path: 36 unconditional ones plus two woodcutting ones.
		/// Nothing here checks whether an id is already in the list, so calling Init again on the
		/// same ObjectDB appends another full set. Sprites are resolved at call time, so the icons
		/// must already be loaded when this runs.
		/// </summary>
		public static void Init(ObjectDB objectDB)
		{
			// FindObjectsOfTypeAll returns every loaded Sprite, and the name test is an exact,
			// case-sensitive string equality. LastOrDefault keeps the last match when several
			// sprites share a name, and yields null when none is loaded. In that case null is
			// passed to CreateStatusEffects as the icon. Each line repeats this full scan on its
			// own.
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_axes", "Basic Axes+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "axe_stone" select x).LastOrDefault()));
			// Ids follow the pattern "seltetor_basic_<skill>" or "seltetor_advance_<skill>", and
			// the label mirrors it as "Basic X+" or "Advance X+". Code that looks effects up by id
			// depends on these exact strings.
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_axes", "Advance Axes+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "axe_iron" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_blocking", "Basic Blocking+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "shield_wood0" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_blocking", "Advance Blocking+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "shield_ironbuckler" select x).LastOrDefault()));
			// The basic and advanced blood magic entries both look up "blood_magic", so they show
			// the same icon. Only their id and label tell them apart.
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_bloodmagic", "Basic BloodMagic+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "blood_magic" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_bloodmagic", "Advance BloodMagic+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "blood_magic" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_bows", "Basic Bows+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "bow" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_bows", "Advance Bows+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "bow_huntsman" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_clubs", "Basic Clubs+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "club" select x).LastOrDefault()));
			// Sprite names are matched as written, including mixed casing such as "MaceIron".
			// Changing the case of a name here would make the lookup miss and give a null icon.
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_clubs", "Advance Clubs+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "MaceIron" select x).LastOrDefault()));
			// Both crossbow entries use the "crossbow_arbalest" sprite. Elemental magic, fishing,
			// run, sneak, swim and woodcutting likewise reuse one icon for both tiers.
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_crossbows", "Basic Crossbows+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "crossbow_arbalest" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_crossbows", "Advance Crossbows+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "crossbow_arbalest" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_elementalmagic", "Basic ElementalMagic+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "elemental_magic" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_elementalmagic", "Advance ElementalMagic+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "elemental_magic" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_fist", "Basic Fist+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "hands" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_fist", "Advance Fist+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "FistFenringClaw" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_fishing", "Basic Fishing+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "fishingrod" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_fishing", "Advance Fishing+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "fishingrod" select x).LastOrDefault()));
			// Jump has a single entry with no basic/advance split, so its id is "seltetor_jump"
			// rather than the tiered pattern.
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_jump", "Jump+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "skill_jump" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_knives", "Basic Knives+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "knife_flint" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_knives", "Advance Knives+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "knife_chitin" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_pickaxes", "Basic Pickaxes+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "pickaxe_stone" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_pickaxes", "Advance Pickaxes+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "pickaxe_iron" select x).LastOrDefault()));
			// Riding is also a single, untiered entry, and it uses the "SadleLox" sprite name
			// exactly as spelled.
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_riding", "Riding+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "SadleLox" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_run", "Basic Run+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "skill_run" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_run", "Advance Run+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "skill_run" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_polearms", "Basic Polearms+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "AtgeirBronze" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_polearms", "Advance Polearms+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "AtgeirIron" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_sneak", "Basic Sneak+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "skill_sneak" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_sneak", "Advance Sneak+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "skill_sneak" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_spears", "Basic Spears+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "SpearFlint" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_spears", "Advance Spears+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "SpearCarapace" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_swim", "Basic Swim+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "skill_swim" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_swim", "Advance Swim+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "skill_swim" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_swords", "Basic Swords+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "SwordBronze" select x).LastOrDefault()));
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_swords", "Advance Swords+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "SwordMistwalker" select x).LastOrDefault()));
			// Only the woodcutting labels depend on this flag. The ids
			// "seltetor_basic_woodcutting" and "seltetor_advance_woodcutting" are the same in both
			// branches, so anything keyed by id works the same either way.
			if (TBuffsPlugin.hasLumberjacking)
			{
				// When the flag is set, the entries are labelled "Lumberjacking" instead of
				// "Woodcutting", but they still use the "skill_woodcutting" sprite.
				objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_woodcutting", "Basic Lumberjacking+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "skill_woodcutting" select x).LastOrDefault()));
				objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_woodcutting", "Advance Lumberjacking+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "skill_woodcutting" select x).LastOrDefault()));
				// The early return keeps the Woodcutting-labelled lines below from also running.
				// Without it, the list would hold two entries for each woodcutting id, one with
				// each label.
				return;
			}
			// This branch is reached only when hasLumberjacking is false; it registers the same
			// two ids with the default Woodcutting labels.
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_woodcutting", "Basic Woodcutting+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "skill_woodcutting" select x).LastOrDefault()));
			// This is the last entry appended on the fallback path. It brings the list to the same
			// 38 additions as the Lumberjacking path.
			objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_woodcutting", "Advance Woodcutting+", (from x in Resources.FindObjectsOfTypeAll<Sprite>() where x.name == "skill_woodcutting" select x).LastOrDefault()));
		}
	}
}
