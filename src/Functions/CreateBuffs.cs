/*
 * Registers a fixed set of status effects with the game's ObjectDB, one for each skill tier. Each
 * effect is built by Helper.CreateStatusEffects from an ID, a display name and an icon sprite
 * found by name among all loaded sprites. Each effect is appended straight to
 * objectDB.m_StatusEffects, so Init needs a live ObjectDB instance, and the named sprites must
 * already be loaded or the icons come back null. Every call appends the whole set again, and
 * nothing checks for entries already present. A plugin flag picks the display names of the two
 * woodcutting entries but not their IDs.
 */
using System.Linq;
using UnityEngine;
using TrophyBuffs.Utils;

namespace TrophyBuffs.Functions
{
    /// <summary>
    /// Holds only a static entry point and no state of its own. Being abstract, it is never
    /// instantiated.
    /// </summary>
    abstract class CreateBuffs
    {
        /// <summary>
        /// Adds 38 entries per call: 36 unconditional ones and two woodcutting ones from whichever
        /// branch the flag selects. They land in the order written here, after whatever
        /// m_StatusEffects already held.
        /// </summary>
        public static void Init(ObjectDB objectDB)
        {
            // Each line follows one pattern: the internal ID ("seltetor_" then tier and skill),
            // the name shown to the player, and an icon. Resources.FindObjectsOfTypeAll returns
            // every loaded Sprite, including assets not placed in a scene. LastOrDefault keeps the
            // last one whose name matches, so if two sprites share a name the later one in that
            // array wins. If none matches, the icon passed is null. The array is fetched anew on
            // every line rather than once.
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_axes", "Basic Axes+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "axe_stone")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_axes", "Advance Axes+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "axe_iron")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_blocking", "Basic Blocking+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "shield_wood0")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_blocking", "Advance Blocking+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "shield_ironbuckler")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_bloodmagic", "Basic BloodMagic+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "blood_magic")));
            // The basic and advance tiers can share one icon, as with blood magic here and with
            // crossbows, fishing, run, sneak and swim below. Such pairs then differ only by ID and
            // display name.
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_bloodmagic", "Advance BloodMagic+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "blood_magic")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_bows", "Basic Bows+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "bow")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_bows", "Advance Bows+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "bow_huntsman")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_clubs", "Basic Clubs+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "club")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_clubs", "Advance Clubs+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "MaceIron")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_crossbows", "Basic Crossbows+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "crossbow_arbalest")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_crossbows", "Advance Crossbows+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "crossbow_arbalest")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_elementalmagic", "Basic ElementalMagic+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "elemental_magic")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_elementalmagic", "Advance ElementalMagic+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "elemental_magic")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_fist", "Basic Fist+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "hands")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_fist", "Advance Fist+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "FistFenringClaw")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_fishing", "Basic Fishing+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "fishingrod")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_fishing", "Advance Fishing+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "fishingrod")));
            // Jump has a single tier with no basic or advance part in its ID, and Riding below is
            // the same.
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_jump", "Jump+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_jump")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_knives", "Basic Knives+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "knife_flint")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_knives", "Advance Knives+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "knife_chitin")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_pickaxes", "Basic Pickaxes+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "pickaxe_stone")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_pickaxes", "Advance Pickaxes+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "pickaxe_iron")));
            // Sprite names are compared with ==, which is exact and case-sensitive, so a name such
            // as "SadleLox" must match the asset's name exactly as spelled here.
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_riding", "Riding+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "SadleLox")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_run", "Basic Run+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_run")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_run", "Advance Run+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_run")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_polearms", "Basic Polearms+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "AtgeirBronze")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_polearms", "Advance Polearms+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "AtgeirIron")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_sneak", "Basic Sneak+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_sneak")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_sneak", "Advance Sneak+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_sneak")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_spears", "Basic Spears+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "SpearFlint")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_spears", "Advance Spears+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "SpearCarapace")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_swim", "Basic Swim+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_swim")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_swim", "Advance Swim+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_swim")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_swords", "Basic Swords+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "SwordBronze")));
            objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_swords", "Advance Swords+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "SwordMistwalker")));
            // Both branches register the same two IDs, so anything that looks these effects up by
            // ID works whichever way the flag is set. Only the player-facing text changes.
            if (!Plugin._hasLumberjackingMod)
            {
                // Without the flag the names say Woodcutting, and the icon is the
                // skill_woodcutting sprite used in both branches.
                objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_woodcutting", "Basic Woodcutting+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_woodcutting")));
                objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_woodcutting", "Advance Woodcutting+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_woodcutting")));
            }
            else
            {
                // This branch has the same ID and icon as the other one, with only the display
                // name reading Lumberjacking instead of Woodcutting.
                objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_basic_woodcutting", "Basic Lumberjacking+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_woodcutting")));
                objectDB.m_StatusEffects.Add(Helper.CreateStatusEffects("seltetor_advance_woodcutting", "Advance Lumberjacking+", Resources.FindObjectsOfTypeAll<Sprite>().LastOrDefault(x => x.name == "skill_woodcutting")));
            }
        }
    }
}
