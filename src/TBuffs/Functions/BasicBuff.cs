/*
 * Applies timed skill-bonus status effects to a character. Each public method looks up one named
 * status effect in the game's object database, overwrites its duration and its centre-screen start
 * and stop messages from the shared basic-buff settings, and passes it to the character's status
 * effect manager. The class keeps no state of its own. Settings are read fresh on every call, so a
 * changed value affects the next buff applied rather than one already running. An effect with the
 * matching name must already be registered in the object database, because the lookup result is
 * used without a null check.
 */
namespace TrophyBuffs.TBuffs.Functions
{
    /// <summary>
    /// Abstract with only static members, so it is never instantiated; callers invoke each method
    /// on the class directly, passing the character that should receive that buff.
    /// </summary>
    abstract class BasicBuff
    {

        /// <summary>
        /// Every method below follows this same four-step pattern: look up by name, set the
        /// duration, set the messages, then add the effect. Only the lookup key, the bonus setting
        /// shown in the text and the wording differ between them.
        /// </summary>
        public static void BasicAxes(Humanoid humanoid)
        {
            // The key must match the name the effect was registered under exactly; if the lookup
            // finds nothing, the field write on the next statement throws before anything reaches
            // the character.
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_axes");
            // The cooldown setting is multiplied by 60 and then truncated by the int cast, not
            // rounded. For example, 5 gives 300, 2.5 gives 150, and 0.99 gives 59.4, which becomes
            // 59. A setting of zero gives a duration of 0.
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            // The duration and both messages are written onto the object returned by the lookup,
            // and they are rewritten on every call, so no value from an earlier call carries over.
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            // The bonus setting only fills the {0} slot in the displayed text. The size tag makes
            // the centre-screen HUD show the line at size 28.
            mySEać.m_startMessage = string.Format("<size=28>Basic Axes+ buff started, +{0} Axes Skill applied.</size>", ConfigData.BasicSetup.BasicAxesBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Axes+ buff faded.</size>";

            // This call comes last so the effect handed to the manager already carries the
            // duration and messages set above; moving it earlier would pass the effect on before
            // those fields were written.
            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Same pattern as the axes buff, using the blocking effect key and the blocking bonus
        /// setting in the start text.
        /// </summary>
        public static void BasicBlocking(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_blocking");
            // Uses the shared basic cooldown, so every buff in this class lasts equally long for a
            // given setting.
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Blocking+ buff started, +{0} Blocking Skill applied.</size>", ConfigData.BasicSetup.BasicBlockingBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Blocking+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Same pattern for the blood magic effect; the key is all lower case while the message
        /// spells the skill as BloodMagic.
        /// </summary>
        public static void BasicBloodMagic(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_bloodmagic");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic BloodMagic+ buff started, +{0} BloodMagic Skill applied.</size>", ConfigData.BasicSetup.BasicBloodMagicBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic BloodMagic+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Bows variant; only the lookup key, the bonus setting and the skill word in the messages
        /// change.
        /// </summary>
        public static void BasicBows(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_bows");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Bows+ buff started, +{0} Bows Skill applied.</size>", ConfigData.BasicSetup.BasicBowsBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Bows+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Clubs variant of the same pattern.
        /// </summary>
        public static void BasicClubs(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_clubs");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Clubs+ buff started, +{0} Clubs Skill applied.</size>", ConfigData.BasicSetup.BasicClubsBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Clubs+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Crossbows variant; the key and the bonus setting must be kept in step if either is
        /// renamed.
        /// </summary>
        public static void BasicCrossbows(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_crossbows");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Crossbows+ buff started, +{0} Crossbows Skill applied.</size>", ConfigData.BasicSetup.BasicCrossbowsBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Crossbows+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Elemental magic variant; as with blood magic, the key is lower case while the message
        /// spells the skill as ElementalMagic.
        /// </summary>
        public static void BasicElementalMagic(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_elementalmagic");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic ElementalMagic+ buff started, +{0} ElementalMagic Skill applied.</size>", ConfigData.BasicSetup.BasicElementalMagicBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic ElementalMagic+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Fist variant of the same pattern.
        /// </summary>
        public static void BasicFist(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_fist");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Fist+ buff started, +{0} Fist Skill applied.</size>", ConfigData.BasicSetup.BasicFistBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Fist+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Fishing variant of the same pattern.
        /// </summary>
        public static void BasicFishing(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_fishing");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Fishing+ buff started, +{0} Fishing Skill applied.</size>", ConfigData.BasicSetup.BasicFishingBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Fishing+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }

        /// <summary>
        /// Unlike the other methods, the key here is seltetor_jump without the basic part, and the
        /// messages say Jump+ without Basic, so any rename must keep this exact registered name.
        /// The bonus setting and the cooldown still come from the basic settings group.
        /// </summary>
        public static void Jump(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_jump");
            // Although the key lacks the basic prefix, the duration is still taken from the basic
            // cooldown setting.
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Jump+ buff started, +{0} Jump Skill applied.</size>", ConfigData.BasicSetup.BasicJumpBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Jump+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Knives variant of the same pattern.
        /// </summary>
        public static void BasicKnives(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_knives");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Knives+ buff started, +{0} Knives Skill applied.</size>", ConfigData.BasicSetup.BasicKnivesBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Knives+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Pickaxes variant of the same pattern.
        /// </summary>
        public static void BasicPickaxes(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_pickaxes");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Pickaxes+ buff started, +{0} Pickaxes Skill applied.</size>", ConfigData.BasicSetup.BasicPickaxesBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Pickaxes+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Run variant of the same pattern.
        /// </summary>
        public static void BasicRun(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_run");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Run+ buff started, +{0} Run Skill applied.</size>", ConfigData.BasicSetup.BasicRunBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Run+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Polearms variant of the same pattern.
        /// </summary>
        public static void BasicPolearms(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_polearms");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Polearms+ buff started, +{0} Polearms Skill applied.</size>", ConfigData.BasicSetup.BasicPolearmsBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Polearms+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Sneak variant of the same pattern.
        /// </summary>
        public static void BasicSneak(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_sneak");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Sneak+ buff started, +{0} Sneak Skill applied.</size>", ConfigData.BasicSetup.BasicSneakBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Sneak+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }

        /// <summary>
        /// Spears variant of the same pattern.
        /// </summary>
        public static void BasicSpears(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_spears");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Spears+ buff started, +{0} Spears Skill applied.</size>", ConfigData.BasicSetup.BasicSpearsBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Spears+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Swim variant of the same pattern.
        /// </summary>
        public static void BasicSwim(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_swim");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Swim+ buff started, +{0} Swim Skill applied.</size>", ConfigData.BasicSetup.BasicSwimBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Swim+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// Swords variant of the same pattern.
        /// </summary>
        public static void BasicSwords(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_swords");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            mySEać.m_startMessageType = MessageHud.MessageType.Center;
            mySEać.m_startMessage = string.Format("<size=28>Basic Swords+ buff started, +{0} Swords Skill applied.</size>", ConfigData.BasicSetup.BasicSwordsBonus.Value);
            mySEać.m_stopMessageType = MessageHud.MessageType.Center;
            mySEać.m_stopMessage = "<size=28>Basic Swords+ buff faded.</size>";

            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
        
        /// <summary>
        /// The only method that branches. The same woodcutting effect, duration and bonus setting
        /// are used either way; the flag changes only the skill name shown in the start and stop
        /// messages.
        /// </summary>
        public static void BasicWoodcutting(Humanoid humanoid)
        {
            StatusEffect mySEać = ObjectDB.instance.GetStatusEffect("seltetor_basic_woodcutting");
            var ttl = (int)(ConfigData.BasicSetup.BasicBuffCooldown.Value * 60);
            mySEać.m_ttl = ttl;
            // When the plugin flag is true, the text calls the skill Lumberjacking, while the
            // effect applied is still the woodcutting one looked up above.
            if(TBuffsPlugin.hasLumberjacking)
            {
                mySEać.m_startMessageType = MessageHud.MessageType.Center;
                // The value shown still comes from the woodcutting bonus setting; no separate
                // lumberjacking setting is read.
                mySEać.m_startMessage = string.Format("<size=28>Basic Lumberjacking+ buff started, +{0} Lumberjacking Skill applied.</size>", ConfigData.BasicSetup.BasicWoodcuttingBonus.Value);
                mySEać.m_stopMessageType = MessageHud.MessageType.Center;
                mySEać.m_stopMessage = "<size=28>Basic Lumberjacking+ buff faded.</size>";
            }
            else
            {
                mySEać.m_startMessageType = MessageHud.MessageType.Center;
                // The default wording, used whenever the flag is false.
                mySEać.m_startMessage = string.Format("<size=28>Basic Woodcutting+ buff started, +{0} Woodcutting Skill applied.</size>", ConfigData.BasicSetup.BasicWoodcuttingBonus.Value);
                mySEać.m_stopMessageType = MessageHud.MessageType.Center;
                mySEać.m_stopMessage = "<size=28>Basic Woodcutting+ buff faded.</size>";
            }

            // Reached on both branches, so the buff is applied whichever message set was chosen.
            humanoid.GetSEMan().AddStatusEffect(mySEać);
        }
    }
}
