/*
 * Registers the mod's skill status effects with the game's object database. Each one is built by
 * TBuffsHelper.CreateStatusEffects from a name, a label ending in "+" and an icon sprite. Each
 * icon is found by scanning every Sprite Unity has loaded and taking the last one whose name
 * matches exactly. Most skills get a basic and an advance entry, while jump and riding get one
 * each, for 38 entries in all. Init has to run once the icon sprites are loaded, or the lookups
 * come back empty.
 */
using System.IO.Compression;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace TrophyBuffs.TBuffs.Utils
{
    /// <summary>
    /// Keeps no state of its own; everything it creates is handed straight to the ObjectDB passed
    /// to Init.
    /// </summary>
    class CreateStatusEffects
    {
        /// <summary>
        /// Only appends to objectDB.m_StatusEffects and makes no check for entries already there,
        /// so a second call on the same ObjectDB adds every effect again.
        /// </summary>
        public static void Init(ObjectDB objectDB)
        {
            // Resources.FindObjectsOfTypeAll returns only objects loaded at the moment of the
            // call, and it runs again for every entry, so each line rescans the full sprite list.
            // If no sprite is named exactly "axe_stone", LastOrDefault yields null, and that null
            // goes to the helper unchanged. If two loaded sprites share the name, the later one in
            // the returned array wins.
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_axes", "Basic Axes+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "axe_stone")));
            // The advance entry differs from its basic partner only in the name, the label and the
            // icon it looks up. Both are built by the same helper call, so nothing here sets a
            // different strength per tier.
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_axes", "Advance Axes+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "axe_iron")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_blocking", "Basic Blocking+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "shield_wood0")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_blocking", "Advance Blocking+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "shield_ironbuckler")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_bloodmagic", "Basic BloodMagic+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "blood_magic")));
            // Both blood magic tiers look up the same sprite, so they show the same icon and
            // differ only by name and label. The same holds for crossbows, elemental magic,
            // fishing, run, sneak, swim and woodcutting below.
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_bloodmagic", "Advance BloodMagic+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "blood_magic")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_bows", "Basic Bows+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "bow")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_bows", "Advance Bows+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "bow_huntsman")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_clubs", "Basic Clubs+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "club")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_clubs", "Advance Clubs+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "MaceIron")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_crossbows", "Basic Crossbows+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "crossbow_arbalest")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_crossbows", "Advance Crossbows+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "crossbow_arbalest")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_elementalmagic", "Basic ElementalMagic+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "elemental_magic")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_elementalmagic", "Advance ElementalMagic+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "elemental_magic")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_fist", "Basic Fist+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "hands")));
            // The name lookup is case-sensitive and exact, so icon names such as "FistFenringClaw"
            // or "MaceIron" must keep the game's own spelling and casing, or the icon comes back
            // null.
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_fist", "Advance Fist+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "FistFenringClaw")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_fishing", "Basic Fishing+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "fishingrod")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_fishing", "Advance Fishing+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "fishingrod")));

            // Jump gets only one effect, "seltetor_jump", with no basic or advance variant. Code
            // that builds names from a tier prefix has to handle this one separately.
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_jump", "Jump+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_jump")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_knives", "Basic Knives+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "knife_flint")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_knives", "Advance Knives+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "knife_chitin")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_pickaxes", "Basic Pickaxes+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "pickaxe_stone")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_pickaxes", "Advance Pickaxes+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "pickaxe_iron")));

            // Like jump, riding has a single entry named without a tier word, so name-building
            // from a basic or advance prefix does not reach it either.
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_riding", "Riding+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "SadleLox")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_run", "Basic Run+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_run")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_run", "Advance Run+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_run")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_polearms", "Basic Polearms+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "AtgeirBronze")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_polearms", "Advance Polearms+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "AtgeirIron")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_sneak", "Basic Sneak+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_sneak")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_sneak", "Advance Sneak+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_sneak")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_spears", "Basic Spears+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "SpearFlint")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_spears", "Advance Spears+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "SpearCarapace")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_swim", "Basic Swim+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_swim")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_swim", "Advance Swim+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_swim")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_swords", "Basic Swords+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "SwordBronze")));
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_swords", "Advance Swords+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "SwordMistwalker")));

            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_basic_woodcutting", "Basic Woodcutting+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_woodcutting")));
            // This is the last registration. An effect added after it would be appended at the end
            // of m_StatusEffects, after the woodcutting pair.
            objectDB.m_StatusEffects.Add(TBuffsHelper.CreateStatusEffects("seltetor_advance_woodcutting", "Advance Woodcutting+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_woodcutting")));        
        }
    }
}
