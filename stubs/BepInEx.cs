// Stand-in for the loader BepInEx (not the loader): plug-in attributes, the plug-in base class
// with its config file and log, the config folder, the list of loaded plug-ins and the threading
// helper. The host that loads a plug-in sets Paths.ConfigPath and fills Chainloader.PluginInfos.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using BepInEx.Configuration;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version) => this.GUID = GUID;

        public string GUID { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        [Flags]
        public enum DependencyFlags
        {
            HardDependency = 1,
            SoftDependency = 2
        }

        public BepInDependency(string DependencyGUID, DependencyFlags Flags = DependencyFlags.HardDependency) =>
            this.DependencyGUID = DependencyGUID;

        public string DependencyGUID { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInIncompatibility : Attribute
    {
        public BepInIncompatibility(string IncompatibilityGUID) { }
    }

    public static class Paths
    {
        /// <summary>Set by the host before it loads a plug-in.</summary>
        public static string ConfigPath { get; set; } = Path.Combine(Directory.GetCurrentDirectory(), "BepInEx", "config");
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            BepInPlugin metadata = GetType().GetCustomAttribute<BepInPlugin>();
            Directory.CreateDirectory(Paths.ConfigPath);
            Config = new ConfigFile(Path.Combine(Paths.ConfigPath, metadata.GUID + ".cfg"), true);
        }

        public ConfigFile Config { get; }
    }

    public static class ThreadingHelper
    {
        /// <summary>No main loop to hand events to here: they run where they are raised.</summary>
        public static ISynchronizeInvoke SynchronizingObject => null;
    }
}

namespace BepInEx.Bootstrap
{
    public class PluginInfo { }

    public static class Chainloader
    {
        /// <summary>The loaded plug-ins by GUID, filled by the host.</summary>
        public static Dictionary<string, PluginInfo> PluginInfos { get; } = new();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public ManualLogSource(string sourceName) => SourceName = sourceName;

        public string SourceName { get; }

        private void Log(string level, object data) => Console.Error.WriteLine($"[{level,-7}:{SourceName,10}] {data}");

        public void LogDebug(object data) => Log("Debug", data);
        public void LogError(object data) => Log("Error", data);
    }

    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new(sourceName);
    }
}
