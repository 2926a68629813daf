/*
 * Builds and applies timed skill-bonus status effects for a humanoid, with one static method per
 * skill. Each method looks up a status effect registered in ObjectDB under a fixed name. It then
 * overwrites that effect's lifetime and its centered start and stop messages, using the matching
 * duration (CD) and bonus entries imported from AdvanceConfigSetup, and hands the effect to the
 * humanoid's status-effect manager. The fields are rewritten on every call, so an edited config
 * value shows up the next time a buff is applied. In this file the bonus value appears only inside
 * the message text; nothing here changes a skill level directly.
 */
using UnityEngine;
using static TrophyBuffs.TBuffs.Utils.AdvanceConfigSetup;

namespace TrophyBuffs.TBuffs.Utils
{
    /// <summary>
    /// Stateless holder for the buff-activation methods; callers pass the humanoid that should
    /// receive the effect, and no fields are kept between calls.
    /// </summary>
    internal class AdvanceBuffSetup
    {
        /// <summary>
        /// Applies the axes buff: the lifetime comes from advanceAxesCD and the announced bonus
        /// from advanceAxesBonus, and the result is added to the humanoid's status-effect manager.
        /// </summary>
        public static void AdvanceAxes(Humanoid humanoid)
        {
            // The lookup is by exact name, so this string must match the name under which the
            // effect was registered in ObjectDB; a mismatch means there is no effect to configure.
            StatusEffect seAdvanceAxesEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_axes");
            // The configured value is multiplied by 60 and the cast truncates toward zero, e.g.
            // 2.5 gives 150 and 2.51 gives 150.6, which becomes 150.
            int duration = (int)(advanceAxesCD.Value * 60);
            seAdvanceAxesEffect.m_ttl = duration;
            seAdvanceAxesEffect.m_startMessageType = MessageHud.MessageType.Center;
            // The size tag is Unity rich text; the bonus is only formatted into the message, e.g.
            // a bonus of 10 reads "+10 Axes Skill applied."
            seAdvanceAxesEffect.m_startMessage = string.Format("<size=28>Advance Axes+ buff started, +{0} Axes Skill applied.</size>", advanceAxesBonus.Value);
            seAdvanceAxesEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceAxesEffect.m_stopMessage = "<size=28>Advance Axes+ buff faded.</size>";
            // All fields are written before this call so the manager receives the fully configured
            // effect; moving this line earlier would apply stale lifetime or message values from a
            // previous call.
            humanoid.GetSEMan().AddStatusEffect(seAdvanceAxesEffect);
        }
        /// <summary>
        /// Same pattern as AdvanceAxes for blocking, driven by advanceBlockingCD for lifetime and
        /// advanceBlockingBonus for the start text.
        /// </summary>
        public static void AdvanceBlocking(Humanoid humanoid)
        {
            // Fetches the blocking effect by its registered name; the fields set below replace
            // whatever values a previous activation left on it.
            StatusEffect seAdvanceBlockingEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_blocking");
            int duration = (int)(advanceBlockingCD.Value * 60);
            seAdvanceBlockingEffect.m_ttl = duration;
            seAdvanceBlockingEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceBlockingEffect.m_startMessage = string.Format("<size=28>Advance Blocking+ buff started, +{0} Blocking Skill applied.</size>", advanceBlockingBonus.Value);
            seAdvanceBlockingEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceBlockingEffect.m_stopMessage = "<size=28>Advance Blocking+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceBlockingEffect);
        }
        /// <summary>
        /// Applies the blood magic buff; the lifetime comes from advanceBloodMagicCD, e.g. 3 yields
        /// 180, and the start message shows advanceBloodMagicBonus.
        /// </summary>
        public static void AdvanceBloodMagic(Humanoid humanoid)
        {
            StatusEffect seAdvanceBloodMagicEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_bloodmagic");
            int duration = (int)(advanceBloodMagicCD.Value * 60);
            seAdvanceBloodMagicEffect.m_ttl = duration;
            seAdvanceBloodMagicEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceBloodMagicEffect.m_startMessage = string.Format("<size=28>Advance BloodMagic+ buff started, +{0} BloodMagic Skill applied.</size>", advanceBloodMagicBonus.Value);
            seAdvanceBloodMagicEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceBloodMagicEffect.m_stopMessage = "<size=28>Advance BloodMagic+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceBloodMagicEffect);
        }
        /// <summary>
        /// Applies the bows buff from advanceBowsCD and advanceBowsBonus, following the same fetch,
        /// configure and add order as the other methods.
        /// </summary>
        public static void AdvanceBows(Humanoid humanoid)
        {
            StatusEffect seAdvanceBowsEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_bows");
            // The truncating cast means fractional results are dropped, e.g. 0.01 times 60 is 0.6,
            // which becomes 0.
            int duration = (int)(advanceBowsCD.Value * 60);
            seAdvanceBowsEffect.m_ttl = duration;
            seAdvanceBowsEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceBowsEffect.m_startMessage = string.Format("<size=28>Advance Bows+ buff started, +{0} Bows Skill applied.</size>", advanceBowsBonus.Value);
            seAdvanceBowsEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceBowsEffect.m_stopMessage = "<size=28>Advance Bows+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceBowsEffect);
        }
        /// <summary>
        /// Applies the clubs buff; the duration entry is advanceClubsCD and the message bonus is
        /// advanceClubsBonus.
        /// </summary>
        public static void AdvanceClubs(Humanoid humanoid)
        {
            StatusEffect seAdvanceClubsEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_clubs");
            int duration = (int)(advanceClubsCD.Value * 60);
            seAdvanceClubsEffect.m_ttl = duration;
            seAdvanceClubsEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceClubsEffect.m_startMessage = string.Format("<size=28>Advance Clubs+ buff started, +{0} Clubs Skill applied.</size>", advanceClubsBonus.Value);
            seAdvanceClubsEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceClubsEffect.m_stopMessage = "<size=28>Advance Clubs+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceClubsEffect);
        }
        /// <summary>
        /// Applies the crossbows buff, using advanceCrossbowsCD for lifetime and
        /// advanceCrossbowsBonus for the announced amount.
        /// </summary>
        public static void AdvanceCrossbows(Humanoid humanoid)
        {
            StatusEffect seAdvanceCrossbowsEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_crossbows");
            int duration = (int)(advanceCrossbowsCD.Value * 60);
            seAdvanceCrossbowsEffect.m_ttl = duration;
            seAdvanceCrossbowsEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceCrossbowsEffect.m_startMessage = string.Format("<size=28>Advance Crossbows+ buff started, +{0} Crossbows Skill applied.</size>", advanceCrossbowsBonus.Value);
            seAdvanceCrossbowsEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceCrossbowsEffect.m_stopMessage = "<size=28>Advance Crossbows+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceCrossbowsEffect);
        }
        /// <summary>
        /// Applies the elemental magic buff; the lifetime uses advanceElementalMagicCD while the
        /// start text reads advanceElementalMagciBonus, so both entries must be kept in step when
        /// renaming config fields.
        /// </summary>
        public static void AdvanceElementalMagic(Humanoid humanoid)
        {
            StatusEffect seAdvanceElementalMagicEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_elementalmagic");
            int duration = (int)(advanceElementalMagicCD.Value * 60);
            seAdvanceElementalMagicEffect.m_ttl = duration;
            seAdvanceElementalMagicEffect.m_startMessageType = MessageHud.MessageType.Center;
            // The bonus shown here comes from the advanceElementalMagciBonus entry as named, not
            // from an entry spelled like the CD field above.
            seAdvanceElementalMagicEffect.m_startMessage = string.Format("<size=28>Advance ElementalMagic+ buff started, +{0} ElementalMagic Skill applied.</size>", advanceElementalMagciBonus.Value);
            seAdvanceElementalMagicEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceElementalMagicEffect.m_stopMessage = "<size=28>Advance ElementalMagic+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceElementalMagicEffect);
        }
        /// <summary>
        /// Applies the fist buff from advanceFistCD and advanceFistBonus, with the same centered
        /// start and stop messages as the other skills.
        /// </summary>
        public static void AdvanceFist(Humanoid humanoid)
        {
            StatusEffect seAdvanceFistEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_fist");
            int duration = (int)(advanceFistCD.Value * 60);
            seAdvanceFistEffect.m_ttl = duration;
            seAdvanceFistEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceFistEffect.m_startMessage = string.Format("<size=28>Advance Fist+ buff started, +{0} Fist Skill applied.</size>", advanceFistBonus.Value);
            seAdvanceFistEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceFistEffect.m_stopMessage = "<size=28>Advance Fist+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceFistEffect);
        }
        /// <summary>
        /// Applies the fishing buff; advanceFishingCD sets the lifetime and advanceFishingBonus
        /// appears in the start text.
        /// </summary>
        public static void AdvanceFishing(Humanoid humanoid)
        {
            StatusEffect seAdvanceFishingEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_fishing");
            int duration = (int)(advanceFishingCD.Value * 60);
            seAdvanceFishingEffect.m_ttl = duration;
            seAdvanceFishingEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceFishingEffect.m_startMessage = string.Format("<size=28>Advance Fishing+ buff started, +{0} Fishing Skill applied.</size>", advanceFishingBonus.Value);
            seAdvanceFishingEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceFishingEffect.m_stopMessage = "<size=28>Advance Fishing+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceFishingEffect);
        }
        /// <summary>
        /// Unlike its neighbours, this method fetches an effect registered without the advance
        /// prefix and reads ridingCD and ridingBonus; its messages also omit the word Advance.
        /// </summary>
        public static void Riding(Humanoid humanoid)
        {
            // The effect name here has no advance segment, so it must match that separate
            // registration rather than the advance naming pattern.
            StatusEffect seRidingEffect = ObjectDB.instance.GetStatusEffect("seltetor_riding");
            int duration = (int)(ridingCD.Value * 60);
            seRidingEffect.m_ttl = duration;
            seRidingEffect.m_startMessageType = MessageHud.MessageType.Center;
            seRidingEffect.m_startMessage = string.Format("<size=28>Riding+ buff started, +{0} Riding Skill applied.</size>", ridingBonus.Value);
            seRidingEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seRidingEffect.m_stopMessage = "<size=28>Riding+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seRidingEffect);
        }
        /// <summary>
        /// Applies the knives buff, with lifetime from advanceKnivesCD and the message bonus from
        /// advanceKnivesBonus.
        /// </summary>
        public static void AdvanceKnives(Humanoid humanoid)
        {
            StatusEffect seAdvanceKnivesEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_knives");
            int duration = (int)(advanceKnivesCD.Value * 60);
            seAdvanceKnivesEffect.m_ttl = duration;
            seAdvanceKnivesEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceKnivesEffect.m_startMessage = string.Format("<size=28>Advance Knives+ buff started, +{0} Knives Skill applied.</size>", advanceKnivesBonus.Value);
            seAdvanceKnivesEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceKnivesEffect.m_stopMessage = "<size=28>Advance Knives+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceKnivesEffect);
        }
        /// <summary>
        /// Applies the pickaxes buff; advancePickaxesCD gives the lifetime, e.g. 5 gives 300, and
        /// advancePickaxesBonus fills the message.
        /// </summary>
        public static void AdvancePickaxes(Humanoid humanoid)
        {
            StatusEffect seAdvancePickaxesEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_pickaxes");
            int duration = (int)(advancePickaxesCD.Value * 60);
            seAdvancePickaxesEffect.m_ttl = duration;
            seAdvancePickaxesEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvancePickaxesEffect.m_startMessage = string.Format("<size=28>Advance Pickaxes+ buff started, +{0} Pickaxes Skill applied.</size>", advancePickaxesBonus.Value);
            seAdvancePickaxesEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvancePickaxesEffect.m_stopMessage = "<size=28>Advance Pickaxes+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvancePickaxesEffect);
        }
        /// <summary>
        /// Applies the run buff from advanceRunCD and advanceRunBonus, rewriting the shared
        /// effect's messages before adding it.
        /// </summary>
        public static void AdvanceRun(Humanoid humanoid)
        {
            StatusEffect seAdvanceRunEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_run");
            int duration = (int)(advanceRunCD.Value * 60);
            seAdvanceRunEffect.m_ttl = duration;
            seAdvanceRunEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceRunEffect.m_startMessage = string.Format("<size=28>Advance Run+ buff started, +{0} Run Skill applied.</size>", advanceRunBonus.Value);
            seAdvanceRunEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceRunEffect.m_stopMessage = "<size=28>Advance Run+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceRunEffect);
        }
        /// <summary>
        /// Applies the polearms buff, taking advancePolearmsCD for lifetime and
        /// advancePolearmsBonus for the start text.
        /// </summary>
        public static void AdvancePolearms(Humanoid humanoid)
        {
            StatusEffect seAdvancePolearmsEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_polearms");
            int duration = (int)(advancePolearmsCD.Value * 60);
            seAdvancePolearmsEffect.m_ttl = duration;
            seAdvancePolearmsEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvancePolearmsEffect.m_startMessage = string.Format("<size=28>Advance Polearms+ buff started, +{0} Polearms Skill applied.</size>", advancePolearmsBonus.Value);
            seAdvancePolearmsEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvancePolearmsEffect.m_stopMessage = "<size=28>Advance Polearms+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvancePolearmsEffect);
        }
        /// <summary>
        /// Applies the sneak buff; the lifetime is advanceSneakCD times 60 truncated, and the bonus
        /// text is advanceSneakBonus.
        /// </summary>
        public static void AdvanceSneak(Humanoid humanoid)
        {
            StatusEffect seAdvanceSneakEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_sneak");
            int duration = (int)(advanceSneakCD.Value * 60);
            seAdvanceSneakEffect.m_ttl = duration;
            seAdvanceSneakEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceSneakEffect.m_startMessage = string.Format("<size=28>Advance Sneak+ buff started, +{0} Sneak Skill applied.</size>", advanceSneakBonus.Value);
            seAdvanceSneakEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceSneakEffect.m_stopMessage = "<size=28>Advance Sneak+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceSneakEffect);
        }
        /// <summary>
        /// Applies the spears buff from advanceSpearsCD and advanceSpearsBonus in the same fixed
        /// order as the other methods.
        /// </summary>
        public static void AdvanceSpears(Humanoid humanoid)
        {
            StatusEffect seAdvanceSpearsEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_spears");
            int duration = (int)(advanceSpearsCD.Value * 60);
            seAdvanceSpearsEffect.m_ttl = duration;
            seAdvanceSpearsEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceSpearsEffect.m_startMessage = string.Format("<size=28>Advance Spears+ buff started, +{0} Spears Skill applied.</size>", advanceSpearsBonus.Value);
            seAdvanceSpearsEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceSpearsEffect.m_stopMessage = "<size=28>Advance Spears+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceSpearsEffect);
        }
        /// <summary>
        /// Applies the swim buff, with advanceSwimCD for lifetime and advanceSwimBonus for the
        /// announced amount.
        /// </summary>
        public static void AdvanceSwim(Humanoid humanoid)
        {
            StatusEffect seAdvanceSwimEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_swim");
            int duration = (int)(advanceSwimCD.Value * 60);
            seAdvanceSwimEffect.m_ttl = duration;
            seAdvanceSwimEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceSwimEffect.m_startMessage = string.Format("<size=28>Advance Swim+ buff started, +{0} Swim Skill applied.</size>", advanceSwimBonus.Value);
            seAdvanceSwimEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceSwimEffect.m_stopMessage = "<size=28>Advance Swim+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceSwimEffect);
        }
        /// <summary>
        /// Applies the swords buff; advanceSwordsCD sets the lifetime and advanceSwordsBonus
        /// appears in the start message.
        /// </summary>
        public static void AdvanceSwords(Humanoid humanoid)
        {
            StatusEffect seAdvanceSwordsEffect = ObjectDB.instance.GetStatusEffect("seltetor_advance_swords");
            int duration = (int)(advanceSwordsCD.Value * 60);
            seAdvanceSwordsEffect.m_ttl = duration;
            seAdvanceSwordsEffect.m_startMessageType = MessageHud.MessageType.Center;
            seAdvanceSwordsEffect.m_startMessage = string.Format("<size=28>Advance Swords+ buff started, +{0} Swords Skill applied.</size>", advanceSwordsBonus.Value);
            seAdvanceSwordsEffect.m_stopMessageType = MessageHud.MessageType.Center;
            seAdvanceSwordsEffect.m_stopMessage = "<size=28>Advance Swords+ buff faded.</size>";
            humanoid.GetSEMan().AddStatusEffect(seAdvanceSwordsEffect);
        }
        /// <summary>
        /// Applies the woodcutting buff; the effect name, lifetime and bonus value are the same in
        /// both branches, and only the skill name in the messages changes.
        /// </summary>
        public static void AdvanceWoodcutting(Humanoid humanoid)
        {
            // One registered effect serves both labels, so lumberjacking and woodcutting share
            // this name and its config entries.
            StatusEffect seAdvanceWoodcutting = ObjectDB.instance.GetStatusEffect("seltetor_advance_woodcutting");
            int duration = (int)(advanceWoodcuttingCD.Value * 60);
            seAdvanceWoodcutting.m_ttl = duration;
            // hasLumberjacking is set once in the plugin's Awake, so the label chosen here
            // reflects whether the lumberjacking plugin was detected at startup.
            if (TBuffsPlugin.hasLumberjacking == true)
            {
                // With lumberjacking present, the messages name that skill while still showing
                // advanceWoodcuttingBonus as the amount.
                seAdvanceWoodcutting.m_startMessageType = MessageHud.MessageType.Center;
                seAdvanceWoodcutting.m_startMessage = string.Format("<size=28>Advance Lumberjacking+ buff started, +{0} Lumberjacking Skill applied.</size>", advanceWoodcuttingBonus.Value);
                seAdvanceWoodcutting.m_stopMessageType = MessageHud.MessageType.Center;
                seAdvanceWoodcutting.m_stopMessage = "<size=28>Advance Lumberjacking+ buff faded.</size>";
            }
            else
            {
                // Without lumberjacking, the messages name the woodcutting skill; the message type
                // and bonus are identical to the other branch.
                seAdvanceWoodcutting.m_startMessageType = MessageHud.MessageType.Center;
                seAdvanceWoodcutting.m_startMessage = string.Format("<size=28>Advance Woodcutting+ buff started, +{0} Woodcutting Skill applied.</size>", advanceWoodcuttingBonus.Value);
                seAdvanceWoodcutting.m_stopMessageType = MessageHud.MessageType.Center;
                seAdvanceWoodcutting.m_stopMessage = "<size=28>Advance Woodcutting+ buff faded.</size>";
            }
            // Added only after one branch has written the messages, so the effect always carries
            // one complete pair of start and stop texts.
            humanoid.GetSEMan().AddStatusEffect(seAdvanceWoodcutting);
        }

    }
}
