/*
 * Starts a timed skill buff on a humanoid, one static method per skill. Each method looks up a
 * status effect by its registered name and sets its lifetime from the shared cooldown setting. It
 * then sets centred start and stop messages that quote the matching bonus setting, and adds the
 * effect through the humanoid's status effect manager. The fields are written on every call, so a
 * changed setting is used from the next call onward. The methods share no state beyond the
 * looked-up effects and the config they read.
 */
using TrophyBuffs.TBuffs;
using UnityEngine;
using static Skills;

namespace TrophyBuffs.TBuffs
{
    /// <summary>
    /// Abstract with only static members, so it cannot be instantiated directly; callers invoke
    /// AdvanceBuff.AdvanceAxes and the others through the type name.
    /// </summary>
    abstract class AdvanceBuff
    {
        /// <summary>
        /// Follows the same sequence as every method here: look up the effect, set its lifetime,
        /// set its messages, then add it to the humanoid.
        /// </summary>
        public static void AdvanceAxes(Humanoid humanoid)
        {
            //AdvanceAxes
            StatusEffect se_aa = ObjectDB.instance.GetStatusEffect("seltetor_advance_axes");
            // Cooldown setting times 60, cast to int, which truncates toward zero: 1.5 gives 90,
            // 1.26 gives 75 (75.6 truncated), and a negative setting gives a negative lifetime.
            int aacd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            // If the lookup finds no effect under the name and returns null, this first member
            // access throws NullReferenceException and the buff is not added.
            se_aa.m_ttl = aacd;
            se_aa.m_startMessageType = MessageHud.MessageType.Center;
            // Only the text quotes AdvanceAxesBonus; nothing in this method changes what the
            // effect does to the skill, so editing the bonus setting changes the message here and
            // nothing else.
            se_aa.m_startMessage = $"<size=28>Advance Axes+ buff started, +{ConfigData.AdvanceSetup.AdvanceAxesBonus.Value} Axes Skill applied.</size>";
            se_aa.m_stopMessageType = MessageHud.MessageType.Center;
            se_aa.m_stopMessage = "<size=28>Advance Axes+ buff faded.</size>";
            // The add comes last so the lifetime and messages are already set on the object handed
            // to AddStatusEffect.
            humanoid.GetSEMan().AddStatusEffect(se_aa, false, 0, 0);
        }
        /// <summary>
        /// Same steps as AdvanceAxes with the blocking effect name and AdvanceBlockingBonus in the
        /// message; the name string must match a registered effect exactly.
        /// </summary>
        public static void AdvanceBlocking(Humanoid humanoid)
        {
            //AdvanceBlocking
            StatusEffect se_ab = ObjectDB.instance.GetStatusEffect("seltetor_advance_blocking");
            // Every method reads the same AdvanceBuffCooldown setting, so one value sets the
            // duration of all these buffs alike.
            int abcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_ab.m_ttl = abcd;
            se_ab.m_startMessageType = MessageHud.MessageType.Center;
            se_ab.m_startMessage = $"<size=28>Advance Blocking+ buff started, +{ConfigData.AdvanceSetup.AdvanceBlockingBonus.Value} Blocking Skill applied.</size>";
            se_ab.m_stopMessageType = MessageHud.MessageType.Center;
            se_ab.m_stopMessage = "<size=28>Advance Blocking+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_ab, false, 0, 0);
        }
        /// <summary>
        /// The locals se_ab and abcd repeat names from AdvanceBlocking, but they are method-scoped
        /// and share nothing with it.
        /// </summary>
        public static void AdvanceBloodMagic(Humanoid humanoid)
        {
            //AdvanceBloodMagic
            StatusEffect se_ab = ObjectDB.instance.GetStatusEffect("seltetor_advance_bloodmagic");
            int abcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_ab.m_ttl = abcd;
            se_ab.m_startMessageType = MessageHud.MessageType.Center;
            // The size tag is Unity rich text; it enlarges the centred HUD message and is not
            // shown as literal text.
            se_ab.m_startMessage = $"<size=28>Advance BloodMagic+ buff started, +{ConfigData.AdvanceSetup.AdvanceBloodMagicBonus.Value} BloodMagic Skill applied.</size>";
            se_ab.m_stopMessageType = MessageHud.MessageType.Center;
            se_ab.m_stopMessage = "<size=28>Advance BloodMagic+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_ab, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for bows; the message quotes AdvanceBowsBonus.
        /// </summary>
        public static void AdvanceBows(Humanoid humanoid)
        {
            //AdvanceBows
            StatusEffect se_ab = ObjectDB.instance.GetStatusEffect("seltetor_advance_bows");
            int abcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_ab.m_ttl = abcd;
            se_ab.m_startMessageType = MessageHud.MessageType.Center;
            se_ab.m_startMessage = $"<size=28>Advance Bows+ buff started, +{ConfigData.AdvanceSetup.AdvanceBowsBonus.Value} Bows Skill applied.</size>";
            se_ab.m_stopMessageType = MessageHud.MessageType.Center;
            se_ab.m_stopMessage = "<size=28>Advance Bows+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_ab, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for clubs; AdvanceClubsBonus appears only in the start message.
        /// </summary>
        public static void AdvanceClubs(Humanoid humanoid)
        {
            //AdvanceClubs
            StatusEffect se_ac = ObjectDB.instance.GetStatusEffect("seltetor_advance_clubs");
            int accd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_ac.m_ttl = accd;
            se_ac.m_startMessageType = MessageHud.MessageType.Center;
            se_ac.m_startMessage = $"<size=28>Advance Clubs+ buff started, +{ConfigData.AdvanceSetup.AdvanceClubsBonus.Value} Clubs Skill applied.</size>";
            se_ac.m_stopMessageType = MessageHud.MessageType.Center;
            se_ac.m_stopMessage = "<size=28>Advance Clubs+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_ac, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for crossbows, using the crossbows effect name and AdvanceCrossbowsBonus.
        /// </summary>
        public static void AdvanceCrossbows(Humanoid humanoid)
        {
            //AdvanceCrossbows
            StatusEffect se_acb = ObjectDB.instance.GetStatusEffect("seltetor_advance_crossbows");
            int acbcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_acb.m_ttl = acbcd;
            se_acb.m_startMessageType = MessageHud.MessageType.Center;
            se_acb.m_startMessage = $"<size=28>Advance Crossbows+ buff started, +{ConfigData.AdvanceSetup.AdvanceCrossbowsBonus.Value} Crossbows Skill applied.</size>";
            se_acb.m_stopMessageType = MessageHud.MessageType.Center;
            se_acb.m_stopMessage = "<size=28>Advance Crossbows+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_acb, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for elemental magic; the quoted bonus is AdvanceElementalMagicBonus.
        /// </summary>
        public static void AdvanceElementalMagic(Humanoid humanoid)
        {
            //AdvanceElementalMagic
            StatusEffect se_aem = ObjectDB.instance.GetStatusEffect("seltetor_advance_elementalmagic");
            int aemcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_aem.m_ttl = aemcd;
            se_aem.m_startMessageType = MessageHud.MessageType.Center;
            se_aem.m_startMessage = $"<size=28>Advance ElementalMagic+ buff started, +{ConfigData.AdvanceSetup.AdvanceElementalMagicBonus.Value} ElementalMagic Skill applied.</size>";
            se_aem.m_stopMessageType = MessageHud.MessageType.Center;
            se_aem.m_stopMessage = "<size=28>Advance ElementalMagic+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_aem, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for fist; the local se_af is reused by name in AdvanceFishing and Riding
        /// without sharing anything.
        /// </summary>
        public static void AdvanceFist(Humanoid humanoid)
        {
            //AdvanceFist
            StatusEffect se_af = ObjectDB.instance.GetStatusEffect("seltetor_advance_fist");
            int afcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_af.m_ttl = afcd;
            se_af.m_startMessageType = MessageHud.MessageType.Center;
            se_af.m_startMessage = $"<size=28>Advance Fist+ buff started, +{ConfigData.AdvanceSetup.AdvanceFistBonus.Value} Fist Skill applied.</size>";
            se_af.m_stopMessageType = MessageHud.MessageType.Center;
            se_af.m_stopMessage = "<size=28>Advance Fist+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_af, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for fishing, quoting AdvanceFishingBonus.
        /// </summary>
        public static void AdvanceFishing(Humanoid humanoid)
        {
            //AdvanceFishing
            StatusEffect se_af = ObjectDB.instance.GetStatusEffect("seltetor_advance_fishing");
            int afcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_af.m_ttl = afcd;
            se_af.m_startMessageType = MessageHud.MessageType.Center;
            se_af.m_startMessage = $"<size=28>Advance Fishing+ buff started, +{ConfigData.AdvanceSetup.AdvanceFishingBonus.Value} Fishing Skill applied.</size>";
            se_af.m_stopMessageType = MessageHud.MessageType.Center;
            se_af.m_stopMessage = "<size=28>Advance Fishing+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_af, false, 0, 0);
        }
        /// <summary>
        /// Differs from its neighbours only in text and name: the effect name lacks the advance
        /// prefix and the messages say Riding+, but the duration still comes from
        /// AdvanceBuffCooldown and the bonus from AdvanceSetup.AdvanceRidingBonus.
        /// </summary>
        public static void Riding(Humanoid humanoid)
        {
            //Riding
            StatusEffect se_af = ObjectDB.instance.GetStatusEffect("seltetor_riding");
            int afcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_af.m_ttl = afcd;
            se_af.m_startMessageType = MessageHud.MessageType.Center;
            // The stop message set below is the only place the fading text is defined, so the
            // wording must be changed here for each skill separately.
            se_af.m_startMessage = $"<size=28>Riding+ buff started, +{ConfigData.AdvanceSetup.AdvanceRidingBonus.Value} Riding Skill applied.</size>";
            se_af.m_stopMessageType = MessageHud.MessageType.Center;
            se_af.m_stopMessage = "<size=28>Riding+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_af, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for knives, quoting AdvanceKnivesBonus.
        /// </summary>
        public static void AdvanceKnives(Humanoid humanoid)
        {
            //AdvanceKnives
            StatusEffect se_ak = ObjectDB.instance.GetStatusEffect("seltetor_advance_knives");
            int akcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_ak.m_ttl = akcd;
            se_ak.m_startMessageType = MessageHud.MessageType.Center;
            se_ak.m_startMessage = $"<size=28>Advance Knives+ buff started, +{ConfigData.AdvanceSetup.AdvanceKnivesBonus.Value} Knives Skill applied.</size>";
            se_ak.m_stopMessageType = MessageHud.MessageType.Center;
            se_ak.m_stopMessage = "<size=28>Advance Knives+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_ak, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for pickaxes; the local names se_ap and apcd recur in AdvancePolearms.
        /// </summary>
        public static void AdvancePickaxes(Humanoid humanoid)
        {
            //AdvancePickaxes
            StatusEffect se_ap = ObjectDB.instance.GetStatusEffect("seltetor_advance_pickaxes");
            int apcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_ap.m_ttl = apcd;
            se_ap.m_startMessageType = MessageHud.MessageType.Center;
            se_ap.m_startMessage = $"<size=28>Advance Pickaxes+ buff started, +{ConfigData.AdvanceSetup.AdvancePickaxesBonus.Value} Pickaxes Skill applied.</size>";
            se_ap.m_stopMessageType = MessageHud.MessageType.Center;
            se_ap.m_stopMessage = "<size=28>Advance Pickaxes+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_ap, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for run; the message quotes AdvanceRunBonus.
        /// </summary>
        public static void AdvanceRun(Humanoid humanoid)
        {
            //AdvanceRun
            StatusEffect se_ar = ObjectDB.instance.GetStatusEffect("seltetor_advance_run");
            int arcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_ar.m_ttl = arcd;
            se_ar.m_startMessageType = MessageHud.MessageType.Center;
            se_ar.m_startMessage = $"<size=28>Advance Run+ buff started, +{ConfigData.AdvanceSetup.AdvanceRunBonus.Value} Run Skill applied.</size>";
            se_ar.m_stopMessageType = MessageHud.MessageType.Center;
            se_ar.m_stopMessage = "<size=28>Advance Run+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_ar, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for polearms, quoting AdvancePolearmsBonus.
        /// </summary>
        public static void AdvancePolearms(Humanoid humanoid)
        {
            //AdvancePolearms
            StatusEffect se_ap = ObjectDB.instance.GetStatusEffect("seltetor_advance_polearms");
            int apcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_ap.m_ttl = apcd;
            se_ap.m_startMessageType = MessageHud.MessageType.Center;
            se_ap.m_startMessage = $"<size=28>Advance Polearms+ buff started, +{ConfigData.AdvanceSetup.AdvancePolearmsBonus.Value} Polearms Skill applied.</size>";
            se_ap.m_stopMessageType = MessageHud.MessageType.Center;
            se_ap.m_stopMessage = "<size=28>Advance Polearms+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_ap, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for sneak; se_as and ascd recur in the next three methods.
        /// </summary>
        public static void AdvanceSneak(Humanoid humanoid)
        {
            //AdvanceSneak
            StatusEffect se_as = ObjectDB.instance.GetStatusEffect("seltetor_advance_sneak");
            int ascd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_as.m_ttl = ascd;
            se_as.m_startMessageType = MessageHud.MessageType.Center;
            se_as.m_startMessage = $"<size=28>Advance Sneak+ buff started, +{ConfigData.AdvanceSetup.AdvanceSneakBonus.Value} Sneak Skill applied.</size>";
            se_as.m_stopMessageType = MessageHud.MessageType.Center;
            se_as.m_stopMessage = "<size=28>Advance Sneak+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_as, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for spears, quoting AdvanceSpearsBonus.
        /// </summary>
        public static void AdvanceSpears(Humanoid humanoid)
        {
            //AdvanceSpears
            StatusEffect se_as = ObjectDB.instance.GetStatusEffect("seltetor_advance_spears");
            int ascd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_as.m_ttl = ascd;
            se_as.m_startMessageType = MessageHud.MessageType.Center;
            se_as.m_startMessage = $"<size=28>Advance Spears+ buff started, +{ConfigData.AdvanceSetup.AdvanceSpearsBonus.Value} Spears Skill applied.</size>";
            se_as.m_stopMessageType = MessageHud.MessageType.Center;
            se_as.m_stopMessage = "<size=28>Advance Spears+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_as, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for swim, quoting AdvanceSwimBonus.
        /// </summary>
        public static void AdvanceSwim(Humanoid humanoid)
        {
            //AdvanceSwim
            StatusEffect se_as = ObjectDB.instance.GetStatusEffect("seltetor_advance_swim");
            int ascd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_as.m_ttl = ascd;
            se_as.m_startMessageType = MessageHud.MessageType.Center;
            se_as.m_startMessage = $"<size=28>Advance Swim+ buff started, +{ConfigData.AdvanceSetup.AdvanceSwimBonus.Value} Swim Skill applied.</size>";
            se_as.m_stopMessageType = MessageHud.MessageType.Center;
            se_as.m_stopMessage = "<size=28>Advance Swim+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_as, false, 0, 0);
        }
        /// <summary>
        /// Same sequence for swords, quoting AdvanceSwordsBonus.
        /// </summary>
        public static void AdvanceSwords(Humanoid humanoid)
        {
            //AdvanceSwords
            StatusEffect se_as = ObjectDB.instance.GetStatusEffect("seltetor_advance_swords");
            int ascd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            se_as.m_ttl = ascd;
            se_as.m_startMessageType = MessageHud.MessageType.Center;
            se_as.m_startMessage = $"<size=28>Advance Swords+ buff started, +{ConfigData.AdvanceSetup.AdvanceSwordsBonus.Value} Swords Skill applied.</size>";
            se_as.m_stopMessageType = MessageHud.MessageType.Center;
            se_as.m_stopMessage = "<size=28>Advance Swords+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(se_as, false, 0, 0);
        }
        /// <summary>
        /// Adds the same woodcutting effect either way; TBuffsPlugin.hasLumberjacking only decides
        /// whether the messages say Lumberjacking or Woodcutting.
        /// </summary>
        public static void AdvanceWoodcutting(Humanoid humanoid)
        {
            //AdvanceWoodcutting
            StatusEffect se_aw = ObjectDB.instance.GetStatusEffect("seltetor_advance_woodcutting");
            int awcd = (int)(ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value * 60);
            // The lifetime is set before the branch because it is the same in both cases.
            se_aw.m_ttl = awcd;
            // Both branches quote AdvanceWoodcuttingBonus, so the flag changes the skill label in
            // the text but not the number shown.
            if (TBuffsPlugin.hasLumberjacking)
            {
                se_aw.m_startMessageType = MessageHud.MessageType.Center;
                se_aw.m_startMessage = $"<size=28>Advance Lumberjacking+ buff started, +{ConfigData.AdvanceSetup.AdvanceWoodcuttingBonus.Value} Lumberjacking Skill applied.</size>";
                se_aw.m_stopMessageType = MessageHud.MessageType.Center;
                se_aw.m_stopMessage = "<size=28>Advance Lumberjacking+ buff faded.</size>";
            }
            else
            {
                se_aw.m_startMessageType = MessageHud.MessageType.Center;
                se_aw.m_startMessage = $"<size=28>Advance Woodcutting+ buff started, +{ConfigData.AdvanceSetup.AdvanceWoodcuttingBonus.Value} Woodcutting Skill applied.</size>";
                se_aw.m_stopMessageType = MessageHud.MessageType.Center;
                se_aw.m_stopMessage = "<size=28>Advance Woodcutting+ buff faded.</size>";
            }
            // Sits outside the branch so the effect is added whichever message pair was chosen.
            humanoid.GetSEMan().AddStatusEffect(se_aw, false, 0, 0);
        }
    }
}
