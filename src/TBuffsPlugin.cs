/*
 * Plugin entry point that wires the mod into BepInEx, Harmony and ServerSync. On Awake it loads
 * localization, registers the asset bundle, adds a server lock entry and applies every Harmony
 * patch in the assembly. It then records whether the lumberjacking plugin is present and, in that
 * order, initializes the config groups, trophies and build pieces. Last, it starts watching the
 * config file. The public static flags, the bundle and the instance are shared state read by the
 * other setup classes.
 */
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using ItemManager;
using LocalizationManager;
using ServerSync;
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using static TrophyBuffs.TBuffs.Utils.AdvanceConfigSetup;

namespace TrophyBuffs
{
    [BepInPlugin(modGUID, modName, modVersion)]
    [BepInDependency("org.bepinex.plugins.lumberjacking", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInIncompatibility("gg.khairex.usefultrophies")]
    public class TBuffsPlugin : BaseUnityPlugin
    {
        private const String modGUID = "seltetor.TrophyBuffs";
        public const String modName = "TrophyBuffs";
        private const String Author = "seltetor";
        public const String modVersion = "1.1.0";
        /// <summary>
        /// The file name is built from the plugin GUID, so the watcher and the existence check look
        /// for the same file that BepInEx binds entries into.
        /// </summary>
        private static String configFileName = $"{modGUID}.cfg";
        private static String configFileFullPath = Paths.ConfigPath + Path.DirectorySeparatorChar + configFileName;
        public static readonly ManualLogSource TBuffsLogger = BepInEx.Logging.Logger.CreateLogSource(modName);
		/// <summary>
		/// Minimum required version equals the current one, so ServerSync treats a peer on any
		/// other plugin version as not meeting the requirement.
		/// </summary>
		private static readonly ConfigSync configSync = new ConfigSync(modGUID) { DisplayName = modName, CurrentVersion = modVersion, MinimumRequiredVersion = modVersion };
		private static ConfigEntry<Toggle> serverConfigLocked = null!;
		public static String ConnectionError = "";
        /// <summary>
        /// Set during Awake from the lumberjacking check; the woodcutting buff reads it to choose
        /// its message label.
        /// </summary>
        public static bool hasLumberjacking = false;
        public static bool hasBlacksmithingMod = false;
        public static bool hasBuildingMod = false;
        public static bool hasClimbingMod = false;
        public static bool hasCookingMod = false;
        public static bool hasFarmingMod = false;
        public static bool hasFermenterSkillMod = false;
        public static bool hasForagingMod = false;
        public static bool hasHerbalistMod = false;
        public static bool hasHuntingMod = false;
        public static bool hasJewelcraftingMod = false;
        public static bool hasMiningMod = false;
        public static bool hasPackHorseMod = false;
        public static bool hasRanchingMod = false;
        public static bool hasSailingMod = false;
        public static bool hasTenacityMod = false;
        public static bool hasThirdEyeMod = false;
        public static bool hasVitalityMod = false;
        public static bool hasSoulCatcher = false;


        //trophies bundle

        public static AssetBundle trophybundle;
        public static TBuffsPlugin _instance;

        private enum Toggle
        {
            On = 1,
            Off = 0
        }

        /// <summary>
        /// Binds a BepInEx entry with a description suffix that states its sync mode, registers it
        /// with ServerSync and returns the entry. For example, "Lock" with synchronizedSetting true
        /// becomes "Lock [Synced with Server]".
        /// </summary>
        public ConfigEntry<T> config<T>(string group, string name, T value, ConfigDescription description, bool synchronizedSetting = true)
        {
            ConfigDescription extendedDescription =
                new ConfigDescription(
                    description.Description +
                    (synchronizedSetting ? " [Synced with Server]" : " [Not Synced with Server]"),
                    description.AcceptableValues, description.Tags);

            // Binding must happen first because ServerSync registers the resulting entry object,
            // not the raw description.
            ConfigEntry<T> configEntry = Config.Bind(@group, name, value, extendedDescription);

            SyncedConfigEntry<T> syncedConfigEntry = configSync.AddConfigEntry(configEntry);
            syncedConfigEntry.SynchronizedConfig = synchronizedSetting;

            return configEntry;
        }

        /// <summary>
        /// Convenience overload that wraps a plain string description and forwards to the main
        /// helper.
        /// </summary>
        private ConfigEntry<T> config<T>(string group, string name, T value, string description, bool synchronizedSetting = true) =>
            config(group, name, value, new ConfigDescription(description), synchronizedSetting);

        /// <summary>
        /// Watches the plugin's config file and reloads it when the file is changed, created or
        /// renamed; events are raised through BepInEx's synchronizing object rather than an
        /// arbitrary watcher thread.
        /// </summary>
        private void ConfigWatcher()
        {
            FileSystemWatcher fsw = new FileSystemWatcher(Paths.ConfigPath, configFileName)
            { IncludeSubdirectories = true, SynchronizingObject = ThreadingHelper.SynchronizingObject, EnableRaisingEvents = true };
            fsw.Changed += ReadConfigValues;
            fsw.Created += ReadConfigValues;
            fsw.Renamed += ReadConfigValues;
        }

        /// <summary>
        /// Returns early when the file is gone, e.g. mid-rename; reload failures are logged rather
        /// than thrown so a malformed file does not break the plugin.
        /// </summary>
        private void ReadConfigValues(System.Object sender, FileSystemEventArgs e)
        {
            if (!File.Exists(configFileFullPath)) return;
            try
            {
                TBuffsLogger.LogDebug("ReadConfigValues called");
                Config.Reload();
            }
            catch
            {
                TBuffsLogger.LogError($"There was an issue loading your {configFileName}");
                TBuffsLogger.LogError("Please check your config entries for spelling and format!");
            }
        }

        /// <summary>
        /// Order matters: patches and the lumberjacking flag are in place before the setup classes
        /// run, and the watcher starts only after every entry is bound.
        /// </summary>
        public void Awake()
        {

            Localizer.Load();

            _instance = this;

            trophybundle = PrefabManager.RegisterAssetBundle("trophybundle", "assets");



            // Registered as the locking entry, so while it is On, ServerSync lets only server
            // admins change the synced values.
            serverConfigLocked = config("1 - ServerSync", "Lock Configuration", Toggle.On, new ConfigDescription("If On, the configuration is locked and can be changed by server admins only."));
            configSync.AddLockingConfigEntry(serverConfigLocked);
            Assembly assembly = Assembly.GetExecutingAssembly();
            Harmony harmony = new(modGUID);
            harmony.PatchAll(assembly);

            //Check Lumberjacking
            hasLumberjacking = TBuffs.Utils.TBuffsHelper.CheckLumberjacking();

            //Run configsetup
            TBuffs.Utils.BasicConfigSetup.Init();
            TBuffs.Utils.AdvanceConfigSetup.Init();
            TBuffs.Utils.EnhancedConfigSetup.Init();
            TBuffs.Utils.SupremeConfigSetup.Init();

            //Run trophies setup
            TBuffs.Utils.SetupEnhancedTrophies.Init();
            TBuffs.Utils.SetupSupremeTrophies.Init();

            //Build pieces
            TBuffs.Utils.SetupBuildPiece.Init();

            // Started last so that any reload triggered by a file edit covers all entries bound by
            // the setup calls above.
            ConfigWatcher();
        }

        /// <summary>
        /// Saves the current config and removes only the patches applied under this plugin's
        /// Harmony ID.
        /// </summary>
        private void OnDestroy()
        {
            Config.Save();
            Harmony.UnpatchID(modGUID);
        }
    }
}
