/*
 * Applies timed skill buffs to a humanoid, one public static method per buff. Each method looks up
 * a status effect in ObjectDB by its string key and sets its time-to-live from a cooldown config
 * entry scaled by 60. It then sets centered start and stop HUD messages that quote the matching
 * bonus entry, and finally hands the effect to the humanoid's status effect manager. All fields
 * are assigned before AddStatusEffect, so the effect carries them when it is added. The
 * woodcutting method alone branches, choosing its message wording from
 * TBuffsPlugin.hasLumberjacking.
 */
namespace TrophyBuffs.TBuffs.Utils
{
    /// <summary>
    /// Keeps no state of its own. Every duration, bonus and flag is read from BasicConfigSetup or
    /// TBuffsPlugin at the moment a method runs, so the values used always match the current
    /// configuration rather than a cached copy.
    /// </summary>
    internal class BasicBuffSetup
    {
        /// <summary>
        /// Sets up the axes buff and gives it to the humanoid; every other method in this class
        /// repeats these same steps with its own key and config pair.
        /// </summary>
        public static void BasicAxes(Humanoid humanoid)
        {
            // The key must already be registered in ObjectDB and ObjectDB.instance must exist. A
            // null result here would throw NullReferenceException at the m_ttl assignment below.
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_axes");
            // The configured value is multiplied by 60 to give m_ttl in seconds. For example, 5
            // gives 300. If the entry holds a fractional number, the int cast truncates toward
            // zero: 2.5 gives 150, and 0.01 gives 0.6, which becomes 0.
            var statusEffectCountdown = (int)(BasicConfigSetup.basicAxesCD.Value * 60);

            // The duration is assigned before AddStatusEffect, so the effect that is added runs
            // for the configured time. It is reassigned on every call, so a changed cooldown entry
            // applies from the next call.
            statusEffect.m_ttl = statusEffectCountdown;
            // Center places the message in the middle of the screen instead of the corner message
            // list.
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            // The size tag is Unity rich text that renders the line at font size 28. The bonus is
            // only interpolated into the text; nothing in this method changes the skill level
            // itself.
            statusEffect.m_startMessage = $"<size=28>Basic Axes+ buff started, +{BasicConfigSetup.basicAxesBonus.Value} Axes Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            // The stop message uses the same centered style, so the player sees both when the buff
            // begins and when it ends.
            statusEffect.m_stopMessage = $"<size=28>Basic Axes+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps as BasicAxes, using the blocking key with the basicBlockingCD and
        /// basicBlockingBonus entries. A cooldown of 10 gives m_ttl 600.
        /// </summary>
        public static void BasicBlocking(Humanoid humanoid)
        {
            // The key string must match the name the effect was registered under, because lookups
            // are by exact string.
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_blocking");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicBlockingCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Blocking+ buff started, +{BasicConfigSetup.basicBlockingBonus.Value} Blocking Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Blocking+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for blood magic, using the bloodmagic key with the basicBloodMagicCD and
        /// basicBloodMagicBonus entries.
        /// </summary>
        public static void BasicBloodMagic(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_bloodmagic");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicBloodMagicCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            // The skill name in the message is written as one word, BloodMagic, to match the
            // method and config names.
            statusEffect.m_startMessage = $"<size=28>Basic BloodMagic+ buff started, +{BasicConfigSetup.basicBloodMagicBonus.Value} BloodMagic Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic BloodMagic+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for bows, using basicBowsCD and basicBowsBonus. A cooldown of 1.5 gives m_ttl
        /// 90.
        /// </summary>
        public static void BasicBows(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_bows");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicBowsCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Bows+ buff started, +{BasicConfigSetup.basicBowsBonus.Value} Bows Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Bows+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for clubs, using basicClubsCD and basicClubsBonus.
        /// </summary>
        public static void BasicClubs(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_clubs");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicClubsCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Clubs+ buff started, +{BasicConfigSetup.basicClubsBonus.Value} Clubs Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Clubs+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for crossbows, using basicCrossbowsCD and basicCrossbowsBonus.
        /// </summary>
        public static void BasicCrossbows(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_crossbows");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicCrossbowsCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Crossbows+ buff started, +{BasicConfigSetup.basicCrossbowsBonus.Value} Crossbows Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Crossbows+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for elemental magic, using basicElementalMagicCD and
        /// basicElementalMagicBonus. As in BloodMagic, the message writes the skill name as one
        /// word.
        /// </summary>
        public static void BasicElementalMagic(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_elementalmagic");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicElementalMagicCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic ElementalMagic+ buff started, +{BasicConfigSetup.basicElementalMagicBonus.Value} ElementalMagic Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic ElementalMagic+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for fist, using basicFistCD and basicFistBonus.
        /// </summary>
        public static void BasicFist(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_fist");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicFistCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Fist+ buff started, +{BasicConfigSetup.basicFistBonus.Value} Fist Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Fist+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for fishing, using basicFishingCD and basicFishingBonus.
        /// </summary>
        public static void BasicFishing(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_fishing");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicFishingCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Fishing+ buff started, +{BasicConfigSetup.basicFishingBonus.Value} Fishing Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Fishing+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Follows the same steps, but its key, config entries and message text leave out the Basic
        /// prefix. Any code that calls it or looks up its key must use the unprefixed names.
        /// </summary>
        public static void Jump(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_jump");
            // The duration comes from jumpCD rather than an entry named with basic, so a value of
            // 3 gives m_ttl 180.
            var statusEffectCountdown = (int)(BasicConfigSetup.jumpCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            // The message reads Jump+ without Basic, to match the key and config names above.
            statusEffect.m_startMessage = $"<size=28>Jump+ buff started, +{BasicConfigSetup.jumpBonus.Value} Jump Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Jump+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for knives, using basicKnivesCD and basicKnivesBonus.
        /// </summary>
        public static void BasicKnives(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_knives");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicKnivesCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Knives+ buff started, +{BasicConfigSetup.basicKnivesBonus.Value} Knives Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Knives+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for pickaxes, using basicPickaxesCD and basicPickaxesBonus.
        /// </summary>
        public static void BasicPickaxes(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_pickaxes");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicPickaxesCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Pickaxes+ buff started, +{BasicConfigSetup.basicPickaxesBonus.Value} Pickaxes Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Pickaxes+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for running, using basicRunCD and basicRunBonus.
        /// </summary>
        public static void BasicRun(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_run");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicRunCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Run+ buff started, +{BasicConfigSetup.basicRunBonus.Value} Run Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Run+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for polearms, using basicPolearmsCD and basicPolearmsBonus.
        /// </summary>
        public static void BasicPolearms(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_polearms");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicPolearmsCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Polearms+ buff started, +{BasicConfigSetup.basicPolearmsBonus.Value} Polearms Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Polearms+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for sneaking, using basicSneakCD and basicSneakBonus.
        /// </summary>
        public static void BasicSneak(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_sneak");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicSneakCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Sneak+ buff started, +{BasicConfigSetup.basicSneakBonus.Value} Sneak Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Sneak+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for spears, using basicSpearsCD and basicSpearsBonus.
        /// </summary>
        public static void BasicSpears(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_spears");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicSpearsCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Spears+ buff started, +{BasicConfigSetup.basicSpearsBonus.Value} Spears Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Spears+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for swimming, using basicSwimCD and basicSwimBonus.
        /// </summary>
        public static void BasicSwim(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_swim");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicSwimCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Swim+ buff started, +{BasicConfigSetup.basicSwimBonus.Value} Swim Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Swim+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same steps for swords, using basicSwordsCD and basicSwordsBonus.
        /// </summary>
        public static void BasicSwords(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_swords");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicSwordsCD.Value * 60);

            statusEffect.m_ttl = statusEffectCountdown;
            statusEffect.m_startMessageType = MessageHud.MessageType.Center;
            statusEffect.m_startMessage = $"<size=28>Basic Swords+ buff started, +{BasicConfigSetup.basicSwordsBonus.Value} Swords Skill applied.</size>";
            statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
            statusEffect.m_stopMessage = $"<size=28>Basic Swords+ buff faded.</size>";
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
        /// <summary>
        /// Same lookup, duration and add steps as the other methods, but the message wording
        /// depends on TBuffsPlugin.hasLumberjacking. The key, duration and bonus entry stay the
        /// same whichever wording is chosen.
        /// </summary>
        public static void BasicWoodcutting(Humanoid humanoid)
        {
            StatusEffect statusEffect = ObjectDB.instance.GetStatusEffect("seltetor_basic_woodcutting");
            var statusEffectCountdown = (int)(BasicConfigSetup.basicWoodcuttingCD.Value * 60);

            // The duration is set before the branches, so both wordings share the same
            // basicWoodcuttingCD value. For example, a value of 4 gives m_ttl 240.
            statusEffect.m_ttl = statusEffectCountdown;

            // When the flag is true, the messages name the skill Lumberjacking, while still
            // quoting basicWoodcuttingBonus. The flag is read on every call, so the wording
            // follows its current value.
            if (TBuffsPlugin.hasLumberjacking == true)
            {
                statusEffect.m_startMessageType = MessageHud.MessageType.Center;
                statusEffect.m_startMessage = $"<size=28>Basic Lumberjacking+ buff started, +{BasicConfigSetup.basicWoodcuttingBonus.Value} Lumberjacking Skill applied.</size>";
                statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
                statusEffect.m_stopMessage = $"<size=28>Basic Lumberjacking+ buff faded.</size>";
            }
            // This branch covers the false case. For a plain bool, exactly one of the two branches
            // runs, and both set the same centered message types.
            if (TBuffsPlugin.hasLumberjacking == false)
            {
                statusEffect.m_startMessageType = MessageHud.MessageType.Center;
                statusEffect.m_startMessage = $"<size=28>Basic Woodcutting+ buff started, +{BasicConfigSetup.basicWoodcuttingBonus.Value} Woodcutting Skill applied.</size>";
                statusEffect.m_stopMessageType = MessageHud.MessageType.Center;
                statusEffect.m_stopMessage = $"<size=28>Basic Woodcutting+ buff faded.</size>";
            }
            //Show the text on screen
            humanoid.GetSEMan().AddStatusEffect(statusEffect);
        }
    }
}
