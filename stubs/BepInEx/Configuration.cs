// Stand-in for BepInEx.Configuration (BepInEx.dll): a working .cfg file reader/writer with BepInEx's file format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BepInEx.Configuration
{
    public class ConfigDefinition : IEquatable<ConfigDefinition>
    {
        public string Section { get; }
        public string Key { get; }

        public ConfigDefinition(string section, string key)
        {
            // Only null is refused here; BepInEx also rejects a section or key containing
            // characters such as '=', '[', ']' or a newline, which this stub accepts.
            if (section == null) throw new ArgumentNullException(nameof(section));
            if (key == null) throw new ArgumentNullException(nameof(key));
            Section = section;
            Key = key;
        }

        public bool Equals(ConfigDefinition other) => other != null && Section == other.Section && Key == other.Key;
        public override bool Equals(object obj) => Equals(obj as ConfigDefinition);
        public override int GetHashCode() => (Section.GetHashCode() * 397) ^ Key.GetHashCode();
        public override string ToString() => Section + "." + Key;
    }

    public class ConfigDescription
    {
        public string Description { get; }

        public ConfigDescription(string description)
        {
            // A null description becomes empty here, whereas BepInEx throws ArgumentNullException;
            // there are no acceptable-value ranges or tags either, so no value is ever clamped.
            Description = description ?? "";
        }

        public static ConfigDescription Empty { get; } = new ConfigDescription("");
    }

    public abstract class ConfigEntryBase
    {
        public ConfigFile ConfigFile { get; }
        public ConfigDefinition Definition { get; }
        public ConfigDescription Description { get; }
        public Type SettingType { get; }
        public object DefaultValue { get; }
        public abstract object BoxedValue { get; set; }

        protected internal ConfigEntryBase(ConfigFile configFile, ConfigDefinition definition, Type settingType, object defaultValue, ConfigDescription description)
        {
            ConfigFile = configFile;
            Definition = definition;
            SettingType = settingType;
            DefaultValue = defaultValue;
            Description = description ?? ConfigDescription.Empty;
        }

        public string GetSerializedValue() => TomlTypeConverter.ConvertToString(BoxedValue, SettingType);

        public void SetSerializedValue(string value)
        {
            try
            {
                BoxedValue = TomlTypeConverter.ConvertToValue(value, SettingType);
            }
            catch (Exception e)
            {
                // BepInEx logs this warning through its logging system; the stub prints it
                // straight to the console.
                Console.WriteLine($"[Warning:  BepInEx] Config value of setting \"{Definition}\" could not be parsed and will be ignored. Reason: {e.Message}; Value: {value}");
            }
        }

        // The comment block BepInEx writes above each key.
        public void WriteDescription(TextWriter writer)
        {
            if (!string.IsNullOrEmpty(Description.Description))
                writer.WriteLine("## " + Description.Description.Replace("\n", "\n## "));
            writer.WriteLine("# Setting type: " + SettingType.Name);
            writer.WriteLine("# Default value: " + TomlTypeConverter.ConvertToString(DefaultValue, SettingType));
            if (SettingType.IsEnum)
            {
                writer.WriteLine("# Acceptable values: " + string.Join(", ", Enum.GetNames(SettingType)));
                if (SettingType.IsDefined(typeof(FlagsAttribute), false))
                    writer.WriteLine("# Multiple values can be set at the same time by separating them with , (e.g. Debug, Warning)");
            }
        }
    }

    public sealed class ConfigEntry<T> : ConfigEntryBase
    {
        private T _typedValue;

        internal ConfigEntry(ConfigFile configFile, ConfigDefinition definition, T defaultValue, ConfigDescription description)
            : base(configFile, definition, typeof(T), defaultValue, description)
        {
            _typedValue = defaultValue;
        }

        public event EventHandler SettingChanged;

        // Setting a new value saves the file (when the file saves on set), like BepInEx.
        public T Value
        {
            get => _typedValue;
            set
            {
                if (EqualityComparer<T>.Default.Equals(value, _typedValue))
                    return;
                _typedValue = value;
                SettingChanged?.Invoke(this, EventArgs.Empty);
                ConfigFile.OnSettingChanged();
            }
        }

        public override object BoxedValue
        {
            get => Value;
            set => Value = (T)value;
        }
    }

    public class ConfigFile
    {
        private readonly object _ioLock = new object();
        private readonly Dictionary<ConfigDefinition, ConfigEntryBase> _entries = new Dictionary<ConfigDefinition, ConfigEntryBase>();
        // Values read from the file whose keys are not bound (yet).
        private readonly Dictionary<ConfigDefinition, string> _orphanedEntries = new Dictionary<ConfigDefinition, string>();
        private readonly BepInPlugin _ownerMetadata;
        private bool _disableSaving;

        public string ConfigFilePath { get; }
        public bool SaveOnConfigSet { get; set; } = true;

        public int Count => _entries.Count;
        public ICollection<ConfigDefinition> Keys => _entries.Keys;
        public ConfigEntryBase this[ConfigDefinition key] => _entries[key];
        public ConfigEntryBase this[string section, string key] => _entries[new ConfigDefinition(section, key)];
        public bool ContainsKey(ConfigDefinition key) => _entries.ContainsKey(key);

        public ConfigFile(string configPath, bool saveOnInit) : this(configPath, saveOnInit, null) { }

        public ConfigFile(string configPath, bool saveOnInit, BepInPlugin ownerMetadata)
        {
            if (configPath == null) throw new ArgumentNullException(nameof(configPath));
            ConfigFilePath = Path.GetFullPath(configPath);
            _ownerMetadata = ownerMetadata;
            if (File.Exists(ConfigFilePath))
                Reload();
            else if (saveOnInit)
                Save();
        }

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
            => Bind(new ConfigDefinition(section, key), defaultValue, new ConfigDescription(description));

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription = null)
            => Bind(new ConfigDefinition(section, key), defaultValue, configDescription);

        public ConfigEntry<T> Bind<T>(ConfigDefinition configDefinition, T defaultValue, ConfigDescription configDescription = null)
        {
            if (!TomlTypeConverter.CanConvert(typeof(T)))
                throw new ArgumentException($"Type {typeof(T)} is not supported by the config system.");

            lock (_ioLock)
            {
                if (_entries.TryGetValue(configDefinition, out ConfigEntryBase existing))
                    return (ConfigEntry<T>)existing;

                var entry = new ConfigEntry<T>(this, configDefinition, defaultValue, configDescription);
                _entries[configDefinition] = entry;

                // A value already in the file wins over the default.
                if (_orphanedEntries.TryGetValue(configDefinition, out string storedValue))
                {
                    _disableSaving = true;
                    entry.SetSerializedValue(storedValue);
                    _disableSaving = false;
                    _orphanedEntries.Remove(configDefinition);
                }

                if (SaveOnConfigSet)
                    Save();
                return entry;
            }
        }

        public bool TryGetEntry<T>(string section, string key, out ConfigEntry<T> entry)
        {
            entry = _entries.TryGetValue(new ConfigDefinition(section, key), out ConfigEntryBase e) ? e as ConfigEntry<T> : null;
            return entry != null;
        }

        // Reads "[Section]" headers and "Key = value" lines; '#' lines are comments.
        public void Reload()
        {
            lock (_ioLock)
            {
                _orphanedEntries.Clear();
                string currentSection = string.Empty;
                _disableSaving = true;
                try
                {
                    foreach (string rawLine in File.ReadAllLines(ConfigFilePath))
                    {
                        string line = rawLine.Trim();
                        if (line.Length == 0 || line.StartsWith("#"))
                            continue;
                        if (line.StartsWith("[") && line.EndsWith("]"))
                        {
                            currentSection = line.Substring(1, line.Length - 2);
                            continue;
                        }
                        string[] split = line.Split(new[] { '=' }, 2);
                        if (split.Length != 2)
                            continue;
                        var definition = new ConfigDefinition(currentSection, split[0].Trim());
                        string value = split[1].Trim();
                        if (_entries.TryGetValue(definition, out ConfigEntryBase entry))
                            entry.SetSerializedValue(value);
                        else
                            _orphanedEntries[definition] = value;
                    }
                }
                finally
                {
                    _disableSaving = false;
                }
            }
        }

        // Writes every bound entry (and every unbound value read from the file), grouped by section.
        public void Save()
        {
            lock (_ioLock)
            {
                string directoryName = Path.GetDirectoryName(ConfigFilePath);
                if (directoryName != null)
                    Directory.CreateDirectory(directoryName);

                using (var writer = new StreamWriter(ConfigFilePath, false, new UTF8Encoding(true)))
                {
                    if (_ownerMetadata != null)
                    {
                        writer.WriteLine($"## Settings file was created by plugin {_ownerMetadata.Name} v{_ownerMetadata.Version}");
                        writer.WriteLine($"## Plugin GUID: {_ownerMetadata.GUID}");
                        writer.WriteLine();
                    }

                    var all = _entries.Select(x => new { x.Key, entry = x.Value, value = x.Value.GetSerializedValue() })
                        .Concat(_orphanedEntries.Select(x => new { x.Key, entry = (ConfigEntryBase)null, value = x.Value }));

                    foreach (var section in all.GroupBy(x => x.Key.Section).OrderBy(x => x.Key, StringComparer.Ordinal))
                    {
                        writer.WriteLine($"[{section.Key}]");
                        foreach (var item in section)
                        {
                            writer.WriteLine();
                            item.entry?.WriteDescription(writer);
                            writer.WriteLine($"{item.Key.Key} = {item.value}");
                        }
                        writer.WriteLine();
                    }
                }
            }
        }

        internal void OnSettingChanged()
        {
            // BepInEx also raises the file's SettingChanged event here; the stub has no file-level
            // events, neither this nor ConfigReloaded, only each entry's own SettingChanged.
            if (SaveOnConfigSet && !_disableSaving)
                Save();
        }
    }

    // Value <-> text conversion for the setting types the config supports.
    public static class TomlTypeConverter
    {
        /// <summary>
        /// Only string, bool, enums, primitives and decimal pass, so Bind throws for any other
        /// type; BepInEx also converts Unity's Color, vector and Quaternion types and lets code
        /// register more converters.
        /// </summary>
        public static bool CanConvert(Type type) =>
            type == typeof(string) || type == typeof(bool) || type.IsEnum || type.IsPrimitive || type == typeof(decimal);

        public static string ConvertToString(object value, Type valueType)
        {
            if (value == null)
                return "";
            if (valueType == typeof(string))
                return Escape((string)value);
            if (valueType == typeof(bool))
                return ((bool)value).ToString().ToLowerInvariant();
            if (valueType.IsEnum)
                return value.ToString();
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static object ConvertToValue(string value, Type valueType)
        {
            if (valueType == typeof(string))
                return Unescape(value);
            if (valueType == typeof(bool))
                return bool.Parse(value);
            if (valueType.IsEnum)
                return Enum.Parse(valueType, value, true);
            return Convert.ChangeType(value, valueType, CultureInfo.InvariantCulture);
        }

        private static string Escape(string s) =>
            s.Replace("\\", @"\\").Replace("\n", @"\n").Replace("\r", @"\r").Replace("\t", @"\t").Replace("\"", "\\\"");

        private static string Unescape(string s)
        {
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"')
                s = s.Substring(1, s.Length - 2);
            var sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    switch (n)
                    {
                        case 'n': sb.Append('\n'); break;
                        case 'r': sb.Append('\r'); break;
                        case 't': sb.Append('\t'); break;
                        default: sb.Append(n); break;
                    }
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
