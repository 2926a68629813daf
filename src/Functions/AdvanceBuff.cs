/*
 * Applies timed skill buffs to a humanoid, with one public static method per skill. Each method
 * fetches an already-registered status effect from ObjectDB using the stable hash of its name. It
 * sets the effect's time to live from the shared AdvanceBuffCooldown setting multiplied by 60,
 * sets centred start and stop messages that quote that skill's bonus setting, and passes the
 * effect to the humanoid's status effect manager. The methods share nothing except ObjectDB and
 * the configuration, so they can be called in any order. Only the woodcutting method branches, and
 * only to choose the wording of its messages.
 */
using UnityEngine;

namespace TrophyBuffs.Functions
{
    /// <summary>
    /// Declared abstract and holding only static methods, so it is never instantiated; callers use
    /// it as AdvanceBuff.AdvanceAxes(humanoid) and so on.
    /// </summary>
    abstract class AdvanceBuff
    {
        /// <summary>
        /// Adds the axes buff to the given humanoid. Every other method copies these steps; only
        /// the effect name, the bonus setting and the message label change, plus the branch in the
        /// woodcutting method.
        /// </summary>
        public static void AdvanceAxes(Humanoid humanoid)
        {
            // The key is the stable hash of the name string, so the string must match the
            // registered name character for character. The result is used with no null check, so
            // the effect must be registered before this runs.
            var advanceAxesBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_axes".GetStableHashCode());
            // Worked example: a cooldown setting of 2.5 gives 2.5 * 60 = 150. The int cast
            // truncates the product, so a setting of 0.99 gives 59.4, stored as 59.
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceAxesBuff.m_ttl = ttl;
            // Center shows the start message in the middle of the screen. The size tag in the text
            // is Unity rich text markup that sets the font size to 28.
            advanceAxesBuff.m_startMessageType = MessageHud.MessageType.Center;
            // The bonus setting is read here only to build the text. Nothing in this method writes
            // that number onto the effect.
            advanceAxesBuff.m_startMessage = $"<size=28>Advance Axes+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceAxesBonus.Value} Axes Skill applied.</size>";
            advanceAxesBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceAxesBuff.m_stopMessage = $"<size=28>Advance Axes+ buff faded.</size>";
            // All fields are written before AddStatusEffect is called, so the effect passed in
            // already carries the new time to live and both messages.
            humanoid.GetSEMan().AddStatusEffect(advanceAxesBuff);
        }

        /// <summary>
        /// Adds the blocking buff, with AdvanceBlockingBonus in its message. The duration comes
        /// from the AdvanceBuffCooldown setting that every skill shares, so changing that setting
        /// changes all buffs alike.
        /// </summary>
        public static void AdvanceBlocking(Humanoid humanoid)
        {
            var advanceBlockingBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_blocking".GetStableHashCode());
            // Computed again on each call and never cached, so the next buff picks up a changed
            // cooldown value. A setting of 10, for example, becomes 600.
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceBlockingBuff.m_ttl = ttl;
            advanceBlockingBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceBlockingBuff.m_startMessage = $"<size=28>Advance Blocking+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBlockingBonus.Value} Blocking Skill applied.</size>";
            advanceBlockingBuff.m_stopMessageType = MessageHud.MessageType.Center;
            // The stop text quotes no bonus number, only the skill label.
            advanceBlockingBuff.m_stopMessage = $"<size=28>Advance Blocking+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advanceBlockingBuff);
        }

        /// <summary>
        /// Adds the blood magic buff, with AdvanceBloodMagicBonus in its message.
        /// </summary>
        public static void AdvanceBloodMagic(Humanoid humanoid)
        {
            // The name is all lowercase ("bloodmagic") while the messages and the setting use
            // "BloodMagic". Only the name string feeds the hash, so it alone must match the
            // registered casing.
            var advanceBloodMagicBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_bloodmagic".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceBloodMagicBuff.m_ttl = ttl;
            advanceBloodMagicBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceBloodMagicBuff.m_startMessage = $"<size=28>Advance BloodMagic+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBloodMagicBonus.Value} BloodMagic Skill applied.</size>";
            advanceBloodMagicBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceBloodMagicBuff.m_stopMessage = $"<size=28>Advance BloodMagic+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advanceBloodMagicBuff);
        }

        /// <summary>
        /// Adds the bows buff. It is separate from the crossbows method, with its own effect and
        /// its own bonus setting.
        /// </summary>
        public static void AdvanceBows(Humanoid humanoid)
        {
            // Most keys follow the pattern "seltetor_advance_" plus the lowercase skill word; here
            // that word is "bows".
            var advanceBowsBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_bows".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceBowsBuff.m_ttl = ttl;
            advanceBowsBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceBowsBuff.m_startMessage = $"<size=28>Advance Bows+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBowsBonus.Value} Bows Skill applied.</size>";
            advanceBowsBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceBowsBuff.m_stopMessage = $"<size=28>Advance Bows+ buff faded.</size>";
            // The messages are set on the effect before this call, so the centred start text can
            // appear once the effect is added.
            humanoid.GetSEMan().AddStatusEffect(advanceBowsBuff);
        }

        /// <summary>
        /// Adds the clubs buff, with AdvanceClubsBonus in its message.
        /// </summary>
        public static void AdvanceClubs(Humanoid humanoid)
        {
            var advanceClubsBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_clubs".GetStableHashCode());
            // Same 60 multiplier as every method, so every buff lasts equally long regardless of
            // skill.
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceClubsBuff.m_ttl = ttl;
            advanceClubsBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceClubsBuff.m_startMessage = $"<size=28>Advance Clubs+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceClubsBonus.Value} Clubs Skill applied.</size>";
            advanceClubsBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceClubsBuff.m_stopMessage = $"<size=28>Advance Clubs+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advanceClubsBuff);
        }

        /// <summary>
        /// Adds the crossbows buff, with AdvanceCrossbowsBonus in its message.
        /// </summary>
        public static void AdvanceCrossbows(Humanoid humanoid)
        {
            // Crossbows use their own key, distinct from "seltetor_advance_bows", so the two buffs
            // are looked up separately.
            var advanceCrossbowsBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_crossbows".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceCrossbowsBuff.m_ttl = ttl;
            advanceCrossbowsBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceCrossbowsBuff.m_startMessage = $"<size=28>Advance Crossbows+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceCrossbowsBonus.Value} Crossbows Skill applied.</size>";
            advanceCrossbowsBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceCrossbowsBuff.m_stopMessage = $"<size=28>Advance Crossbows+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advanceCrossbowsBuff);
        }

        /// <summary>
        /// Adds the elemental magic buff, with AdvanceElementalMagicBonus in its message.
        /// </summary>
        public static void AdvanceElementalMagic(Humanoid humanoid)
        {
            // Lowercase "elementalmagic" in the key, while the messages and setting use
            // "ElementalMagic"; only the key must match the registered name.
            var advanceElementalMagicBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_elementalmagic".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceElementalMagicBuff.m_ttl = ttl;
            advanceElementalMagicBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceElementalMagicBuff.m_startMessage = $"<size=28>Advance ElementalMagic+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceElementalMagicBonus.Value} ElementalMagic Skill applied.</size>";
            advanceElementalMagicBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceElementalMagicBuff.m_stopMessage = $"<size=28>Advance ElementalMagic+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advanceElementalMagicBuff);
        }

        /// <summary>
        /// Adds the fist buff, with AdvanceFistBonus in its message.
        /// </summary>
        public static void AdvanceFist(Humanoid humanoid)
        {
            var advanceFistBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_fist".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceFistBuff.m_ttl = ttl;
            advanceFistBuff.m_startMessageType = MessageHud.MessageType.Center;
            // The interpolated bonus is written as the setting's value formats by default, so a
            // value of 5 reads "+5 Fist Skill applied."
            advanceFistBuff.m_startMessage = $"<size=28>Advance Fist+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceFistBonus.Value} Fist Skill applied.</size>";
            advanceFistBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceFistBuff.m_stopMessage = $"<size=28>Advance Fist+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advanceFistBuff);
        }

        /// <summary>
        /// Adds the fishing buff, with AdvanceFishingBonus in its message.
        /// </summary>
        public static void AdvanceFishing(Humanoid humanoid)
        {
            var advanceFishingBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_fishing".GetStableHashCode());
            // A cooldown setting of 0 gives a time to live of 0; negative settings give negative
            // values, because nothing here clamps the product.
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceFishingBuff.m_ttl = ttl;
            advanceFishingBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceFishingBuff.m_startMessage = $"<size=28>Advance Fishing+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceFishingBonus.Value} Fishing Skill applied.</size>";
            advanceFishingBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceFishingBuff.m_stopMessage = $"<size=28>Advance Fishing+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advanceFishingBuff);
        }

        /// <summary>
        /// Both messages drop the "Advance" prefix and read "Riding+". Even so, the bonus still
        /// comes from AdvanceRidingBonus in the AdvanceSetup section, and the duration from the
        /// shared cooldown.
        /// </summary>
        public static void Riding(Humanoid humanoid)
        {
            // This effect is registered as "seltetor_riding", without the "advance" segment the
            // other names use. Keep the key exactly as registered rather than renaming it to match
            // the pattern.
            var advanceRidingBuff = ObjectDB.instance.GetStatusEffect("seltetor_riding".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceRidingBuff.m_ttl = ttl;
            advanceRidingBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceRidingBuff.m_startMessage = $"<size=28>Riding+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceRidingBonus.Value} Riding Skill applied.</size>";
            advanceRidingBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceRidingBuff.m_stopMessage = $"<size=28>Riding+ buff faded.</size>";
            // Added the same way as the other buffs, even though its key and label differ from the
            // pattern.
            humanoid.GetSEMan().AddStatusEffect(advanceRidingBuff);
        }

        /// <summary>
        /// Adds the knives buff, with AdvanceKnivesBonus in its message.
        /// </summary>
        public static void AdvanceKnives(Humanoid humanoid)
        {
            var advanceKnivesBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_knives".GetStableHashCode());
            // Example: a setting of 1.5 gives 90, while 1.51 gives 90.6, truncated to 90.
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceKnivesBuff.m_ttl = ttl;
            advanceKnivesBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceKnivesBuff.m_startMessage = $"<size=28>Advance Knives+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceKnivesBonus.Value} Knives Skill applied.</size>";
            advanceKnivesBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceKnivesBuff.m_stopMessage = $"<size=28>Advance Knives+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advanceKnivesBuff);
        }

        /// <summary>
        /// Adds the pickaxes buff, with AdvancePickaxesBonus in its message.
        /// </summary>
        public static void AdvancePickaxes(Humanoid humanoid)
        {
            var advancePickaxesBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_pickaxes".GetStableHashCode());
            // Each method reads the cooldown itself, so the value comes from the configuration at
            // the moment of the call.
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advancePickaxesBuff.m_ttl = ttl;
            advancePickaxesBuff.m_startMessageType = MessageHud.MessageType.Center;
            advancePickaxesBuff.m_startMessage = $"<size=28>Advance Pickaxes+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvancePickaxesBonus.Value} Pickaxes Skill applied.</size>";
            advancePickaxesBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advancePickaxesBuff.m_stopMessage = $"<size=28>Advance Pickaxes+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advancePickaxesBuff);
        }

        /// <summary>
        /// Adds the run buff, with AdvanceRunBonus in its message.
        /// </summary>
        public static void AdvanceRun(Humanoid humanoid)
        {
            var advanceRunBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_run".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceRunBuff.m_ttl = ttl;
            advanceRunBuff.m_startMessageType = MessageHud.MessageType.Center;
            // The label "Run" is written the same way in the start message, the stop message and
            // the setting name, which keeps the text and setting easy to match up.
            advanceRunBuff.m_startMessage = $"<size=28>Advance Run+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceRunBonus.Value} Run Skill applied.</size>";
            advanceRunBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceRunBuff.m_stopMessage = $"<size=28>Advance Run+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advanceRunBuff);
        }

        /// <summary>
        /// Adds the polearms buff, with AdvancePolearmsBonus in its message.
        /// </summary>
        public static void AdvancePolearms(Humanoid humanoid)
        {
            // Polearms have their own key, separate from "seltetor_advance_spears", so the two
            // skills get different effects.
            var advancePolearmsBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_polearms".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advancePolearmsBuff.m_ttl = ttl;
            advancePolearmsBuff.m_startMessageType = MessageHud.MessageType.Center;
            advancePolearmsBuff.m_startMessage = $"<size=28>Advance Polearms+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvancePolearmsBonus.Value} Polearms Skill applied.</size>";
            advancePolearmsBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advancePolearmsBuff.m_stopMessage = $"<size=28>Advance Polearms+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advancePolearmsBuff);
        }

        /// <summary>
        /// Adds the sneak buff, with AdvanceSneakBonus in its message.
        /// </summary>
        public static void AdvanceSneak(Humanoid humanoid)
        {
            var advanceSneakBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_sneak".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceSneakBuff.m_ttl = ttl;
            advanceSneakBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceSneakBuff.m_startMessage = $"<size=28>Advance Sneak+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceSneakBonus.Value} Sneak Skill applied.</size>";
            advanceSneakBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceSneakBuff.m_stopMessage = $"<size=28>Advance Sneak+ buff faded.</size>";
            // Only this humanoid's status effect manager receives the effect; the buff is applied
            // to no one else.
            humanoid.GetSEMan().AddStatusEffect(advanceSneakBuff);
        }

        /// <summary>
        /// Adds the spears buff, with AdvanceSpearsBonus in its message.
        /// </summary>
        public static void AdvanceSpears(Humanoid humanoid)
        {
            var advanceSpearsBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_spears".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceSpearsBuff.m_ttl = ttl;
            advanceSpearsBuff.m_startMessageType = MessageHud.MessageType.Center;
            // The message type and text are set as pairs, type before text, for both start and
            // stop, matching every other method.
            advanceSpearsBuff.m_startMessage = $"<size=28>Advance Spears+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceSpearsBonus.Value} Spears Skill applied.</size>";
            advanceSpearsBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceSpearsBuff.m_stopMessage = $"<size=28>Advance Spears+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advanceSpearsBuff);
        }

        /// <summary>
        /// Adds the swim buff, with AdvanceSwimBonus in its message.
        /// </summary>
        public static void AdvanceSwim(Humanoid humanoid)
        {
            var advanceSwimBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_swim".GetStableHashCode());
            // Swim uses the same cooldown setting as combat skills; no setting is specific to this
            // buff's duration.
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceSwimBuff.m_ttl = ttl;
            advanceSwimBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceSwimBuff.m_startMessage = $"<size=28>Advance Swim+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceSwimBonus.Value} Swim Skill applied.</size>";
            advanceSwimBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceSwimBuff.m_stopMessage = $"<size=28>Advance Swim+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(advanceSwimBuff);
        }

        /// <summary>
        /// Adds the swords buff, with AdvanceSwordsBonus in its message.
        /// </summary>
        public static void AdvanceSwords(Humanoid humanoid)
        {
            var advanceSwordsBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_swords".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceSwordsBuff.m_ttl = ttl;
            advanceSwordsBuff.m_startMessageType = MessageHud.MessageType.Center;
            advanceSwordsBuff.m_startMessage = $"<size=28>Advance Swords+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceSwordsBonus.Value} Swords Skill applied.</size>";
            advanceSwordsBuff.m_stopMessageType = MessageHud.MessageType.Center;
            advanceSwordsBuff.m_stopMessage = $"<size=28>Advance Swords+ buff faded.</size>";
            // As in the other methods, this is the last step. Any new field set on the effect
            // should go above this call so the effect passed in carries it.
            humanoid.GetSEMan().AddStatusEffect(advanceSwordsBuff);
        }

        /// <summary>
        /// Adds the woodcutting buff. The effect key, the duration and the bonus setting stay the
        /// same whichever way the flag falls; only the wording of the messages depends on it.
        /// </summary>
        public static void AdvanceWoodcutting(Humanoid humanoid)
        {
            var advanceWoodcuttingBuff = ObjectDB.instance.GetStatusEffect("seltetor_advance_woodcutting".GetStableHashCode());
            int ttl = (int)(TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            advanceWoodcuttingBuff.m_ttl = ttl;
            // When Plugin._hasLumberjackingMod is true, both messages call the skill
            // Lumberjacking; otherwise they say Woodcutting. The flag is read on each call, so its
            // value at that moment decides the label.
            if (Plugin._hasLumberjackingMod)
            {
                advanceWoodcuttingBuff.m_startMessageType = MessageHud.MessageType.Center;
                // The bonus still comes from AdvanceWoodcuttingBonus even though the text names
                // Lumberjacking.
                advanceWoodcuttingBuff.m_startMessage = $"<size=28>Advance Lumberjacking+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceWoodcuttingBonus.Value} Lumberjacking Skill applied.</size>";
                advanceWoodcuttingBuff.m_stopMessageType = MessageHud.MessageType.Center;
                advanceWoodcuttingBuff.m_stopMessage = $"<size=28>Advance Lumberjacking+ buff faded.</size>";
            }
            else
            {
                advanceWoodcuttingBuff.m_startMessageType = MessageHud.MessageType.Center;
                advanceWoodcuttingBuff.m_startMessage = $"<size=28>Advance Woodcutting+ buff started, +{TrophyBuffs.ConfigData.AdvanceSetup.AdvanceWoodcuttingBonus.Value} Woodcutting Skill applied.</size>";
                advanceWoodcuttingBuff.m_stopMessageType = MessageHud.MessageType.Center;
                advanceWoodcuttingBuff.m_stopMessage = $"<size=28>Advance Woodcutting+ buff faded.</size>";
            }
            // Reached from both branches, so the effect is added whichever label was chosen.
            humanoid.GetSEMan().AddStatusEffect(advanceWoodcuttingBuff);
        }
    }
}
