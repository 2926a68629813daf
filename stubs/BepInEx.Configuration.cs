// Small working replacement for BepInEx.Configuration: a ConfigFile that writes its entries to
// the .cfg file ([Section] headers, "Key = Value" lines, "#" comments) and reads and reloads
// them from it, entries that raise SettingChanged, and value ranges that clamp. A file that
// can't be read whole makes Reload throw and changes no value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BepInEx.Configuration
{
    /// <summary>
    /// ConfigFile has no SettingChanged or ConfigReloaded event here, unlike BepInEx's, so changes
    /// can only be seen through each entry's own SettingChanged.
    /// </summary>
    public class ConfigFile
    {
        private readonly Dictionary<(string Section, string Key), ConfigEntryBase> entries = new();
        private readonly Dictionary<(string Section, string Key), string> orphans = new();
        private readonly object ioLock = new();
        private bool reloading;

        public ConfigFile(string configPath, bool saveOnInit)
        {
            ConfigFilePath = configPath;
            if (File.Exists(configPath)) Reload();
            else if (saveOnInit) Save();
        }

        public string ConfigFilePath { get; }
        public bool SaveOnConfigSet { get; set; } = true;

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription = null)
        {
            lock (ioLock)
            {
                if (entries.TryGetValue((section, key), out ConfigEntryBase bound)) return (ConfigEntry<T>)bound;
                ConfigEntry<T> entry = new(this, section, key, defaultValue, configDescription);
                entries[(section, key)] = entry;
                if (orphans.Remove((section, key), out string text)) entry.BoxedValue = Convert(text, typeof(T));
                if (SaveOnConfigSet) Save();
                return entry;
            }
        }

        /// <summary>Reads the file; every line must parse and every value convert before any is set.</summary>
        public void Reload()
        {
            lock (ioLock)
            {
                Dictionary<(string, string), string> values = new();
                string section = "";
                foreach (string raw in File.ReadAllLines(ConfigFilePath))
                {
                    string line = raw.Trim();
                    if (line.Length == 0 || line.StartsWith("#")) continue;
                    if (line.StartsWith("[") && line.EndsWith("]")) section = line[1..^1].Trim();
                    else if (line.IndexOf('=') is var split and > 0) values[(section, line[..split].Trim())] = line[(split + 1)..].Trim();
                    else throw new FormatException($"Malformed line in {ConfigFilePath}: {raw}");
                }
                // If a value fails to convert, Convert throws and no entry changes. BepInEx
                // instead logs a warning for that one setting and still sets the rest.
                Dictionary<ConfigEntryBase, object> read = values.Where(v => entries.ContainsKey(v.Key))
                    .ToDictionary(v => entries[v.Key], v => Convert(v.Value, entries[v.Key].SettingType));
                reloading = true;
                try
                {
                    foreach (KeyValuePair<ConfigEntryBase, object> value in read) value.Key.BoxedValue = value.Value;
                }
                finally
                {
                    reloading = false;
                }
                orphans.Clear();
                foreach (KeyValuePair<(string, string), string> value in values.Where(v => !entries.ContainsKey(v.Key))) orphans[value.Key] = value.Value;
            }
        }

        public void Save()
        {
            lock (ioLock)
            {
                StringBuilder text = new();
                IEnumerable<(string Section, string Key, string Body)> lines = entries.Values
                    .Select(e => (e.Definition.Section, e.Definition.Key, e.Describe()))
                    .Concat(orphans.Select(o => (o.Key.Section, o.Key.Key, $"{o.Key.Key} = {o.Value}")));
                foreach (IGrouping<string, (string Section, string Key, string Body)> group in lines.GroupBy(l => l.Section).OrderBy(g => g.Key, StringComparer.Ordinal))
                {
                    text.AppendLine($"[{group.Key}]").AppendLine();
                    foreach ((string Section, string Key, string Body) line in group) text.AppendLine(line.Body).AppendLine();
                }
                // Unlike BepInEx, this Save writes no header naming the owning plug-in and creates
                // no folder for the file, so a missing folder makes File.WriteAllText throw.
                File.WriteAllText(ConfigFilePath, text.ToString());
            }
        }

        internal void OnSettingChanged()
        {
            if (SaveOnConfigSet && !reloading) Save();
        }

        /// <summary>
        /// Strings are taken as written, with none of the unescaping that BepInEx's TOML converter
        /// does. Any type that Convert.ChangeType handles is accepted, whereas BepInEx's Bind
        /// throws for a type its converter doesn't know.
        /// </summary>
        internal static object Convert(string text, Type type) => type.IsEnum
            ? Enum.Parse(type, text, true)
            : System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);

        internal static string Write(object value) => System.Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    public class ConfigDefinition
    {
        public ConfigDefinition(string section, string key)
        {
            Section = section;
            Key = key;
        }

        public string Section { get; }
        public string Key { get; }
    }

    public class ConfigDescription
    {
        /// <summary>
        /// A null description is accepted here, whereas BepInEx throws ArgumentNullException for
        /// it.
        /// </summary>
        public ConfigDescription(string description, AcceptableValueBase acceptableValues = null, params object[] tags)
        {
            Description = description;
            AcceptableValues = acceptableValues;
            Tags = tags;
        }

        public string Description { get; }
        public AcceptableValueBase AcceptableValues { get; }
        public object[] Tags { get; }
    }

    public abstract class ConfigEntryBase
    {
        protected ConfigEntryBase(ConfigFile configFile, string section, string key, Type settingType, object defaultValue, ConfigDescription description)
        {
            ConfigFile = configFile;
            Definition = new ConfigDefinition(section, key);
            SettingType = settingType;
            DefaultValue = defaultValue;
            Description = description ?? new ConfigDescription("");
        }

        public ConfigFile ConfigFile { get; }
        public ConfigDefinition Definition { get; }
        public ConfigDescription Description { get; }
        public Type SettingType { get; }
        public object DefaultValue { get; }
        public abstract object BoxedValue { get; set; }

        internal string Describe()
        {
            StringBuilder text = new();
            if (Description.Description.Length > 0) text.AppendLine($"## {Description.Description}");
            text.AppendLine($"# Setting type: {SettingType.Name}");
            text.AppendLine($"# Default value: {ConfigFile.Write(DefaultValue)}");
            // For an enum setting, BepInEx also writes a line listing the enum's names as the
            // acceptable values, and this stub writes none.
            if (Description.AcceptableValues != null) text.AppendLine(Description.AcceptableValues.ToDescriptionString());
            return text.Append($"{Definition.Key} = {ConfigFile.Write(BoxedValue)}").ToString();
        }
    }

    public sealed class ConfigEntry<T> : ConfigEntryBase
    {
        private T typedValue;

        internal ConfigEntry(ConfigFile configFile, string section, string key, T defaultValue, ConfigDescription description)
            : base(configFile, section, key, typeof(T), defaultValue, description)
        {
            typedValue = (T)ClampValue(defaultValue);
        }

        public event EventHandler SettingChanged;

        public T Value
        {
            get => typedValue;
            set
            {
                T clamped = (T)ClampValue(value);
                if (Equals(typedValue, clamped)) return;
                typedValue = clamped;
                SettingChanged?.Invoke(this, EventArgs.Empty);
                ConfigFile.OnSettingChanged();
            }
        }

        public override object BoxedValue
        {
            get => Value;
            set => Value = (T)value;
        }

        private object ClampValue(object value) => Description.AcceptableValues?.Clamp(value) ?? value;
    }

    public abstract class AcceptableValueBase
    {
        public abstract object Clamp(object value);
        public abstract string ToDescriptionString();
    }

    public class AcceptableValueRange<T> : AcceptableValueBase where T : IComparable
    {
        public AcceptableValueRange(T minValue, T maxValue)
        {
            if (minValue.CompareTo(maxValue) >= 0) throw new ArgumentException("minValue has to be lower than maxValue");
            MinValue = minValue;
            MaxValue = maxValue;
        }

        public T MinValue { get; }
        public T MaxValue { get; }

        public override object Clamp(object value)
        {
            if (MinValue.CompareTo(value) > 0) return MinValue;
            if (MaxValue.CompareTo(value) < 0) return MaxValue;
            return value;
        }

        public override string ToDescriptionString() => $"# Acceptable value range: From {MinValue} to {MaxValue}";
    }
}
