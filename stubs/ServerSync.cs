// Stand-in for ServerSync (not the library): there is no server here, so a ConfigSync only keeps
// the entries and the lock entry it is given, each with its SynchronizedConfig flag.
using System;
using System.Collections.Generic;
using BepInEx.Configuration;

namespace ServerSync
{
    public abstract class OwnConfigEntryBase
    {
        public bool SynchronizedConfig = true;
    }

    public class SyncedConfigEntry<T> : OwnConfigEntryBase
    {
        public readonly ConfigEntry<T> SourceConfig;

        public SyncedConfigEntry(ConfigEntry<T> sourceConfig) => SourceConfig = sourceConfig;
    }

    public class ConfigSync
    {
        private readonly List<OwnConfigEntryBase> entries = new();
        private OwnConfigEntryBase lockedConfig;

        public ConfigSync(string name) => Name = name;

        public string Name { get; }
        public string DisplayName;
        public string CurrentVersion;
        public string MinimumRequiredVersion;

        public SyncedConfigEntry<T> AddConfigEntry<T>(ConfigEntry<T> configEntry)
        {
            SyncedConfigEntry<T> synced = new(configEntry);
            entries.Add(synced);
            return synced;
        }

        public OwnConfigEntryBase AddLockingConfigEntry<T>(ConfigEntry<T> lockingConfig) where T : IConvertible =>
            lockedConfig = AddConfigEntry(lockingConfig);
    }
}
