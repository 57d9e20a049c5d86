// Stand-in for the Nini INI library (namespace Nini.Config), which no package registry here serves.
// It holds only what ClaseINI calls: an INI file read into sections of "key = value" lines as text,
// changed in memory and written back whole by Save().
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;

namespace Nini.Config
{
    public interface IConfigSource
    {
        ConfigCollection Configs { get; }
        bool AutoSave { get; set; }
        IConfig AddConfig(string name);
        void Save();
    }

    public interface IConfig
    {
        string Name { get; }
        void Set(string key, object value);
        string GetString(string key);
        string GetString(string key, string defaultValue);
        int GetInt(string key);
        int GetInt(string key, int defaultValue);
        bool GetBoolean(string key);
        bool GetBoolean(string key, bool defaultValue);
    }

    /// <summary>The sections of a source, in file order; a name that is absent gives null.</summary>
    public class ConfigCollection : List<IConfig>
    {
        public IConfig this[string name] => Find(config => config.Name == name);
    }

    /// <summary>
    /// Reads the whole file at once: a missing file or a line that is neither a section, a key, a
    /// comment nor blank throws, so the caller can fall back to another file.
    /// </summary>
    public class IniConfigSource : IConfigSource
    {
        private readonly string path;

        public IniConfigSource(string filePath)
        {
            path = filePath;
            IConfig section = null;
            foreach (string text in File.ReadAllLines(filePath))
            {
                string line = text.Trim();
                int equals = line.IndexOf('=');
                if (line.Length == 0 || line[0] == ';' || line[0] == '#') continue;
                if (line[0] == '[' && line[line.Length - 1] == ']')
                    section = AddConfig(line.Substring(1, line.Length - 2).Trim());
                else if (section != null && equals > 0)
                    section.Set(line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim());
                else
                    throw new FormatException(filePath + ": not an INI line: " + text);
            }
        }

        public ConfigCollection Configs { get; } = new ConfigCollection();

        /// <summary>When true every Set writes the file at once.</summary>
        public bool AutoSave { get; set; }

        public IConfig AddConfig(string name)
        {
            if (Configs[name] != null) throw new ArgumentException("The section [" + name + "] already exists.");
            IConfig config = new IniConfig(name, this);
            Configs.Add(config);
            return config;
        }

        public void Save()
        {
            List<string> lines = new List<string>();
            foreach (IniConfig config in Configs)
            {
                lines.Add("[" + config.Name + "]");
                foreach (DictionaryEntry key in config.Keys) lines.Add(key.Key + " = " + key.Value);
                lines.Add("");
            }
            File.WriteAllLines(path, lines);
        }
    }

    /// <summary>
    /// One section: its keys in the order they were first set, each value kept as invariant text.
    /// A read without a default throws for a missing key, as does text that is not the asked type.
    /// </summary>
    public class IniConfig : IConfig
    {
        private readonly IConfigSource source;
        internal readonly OrderedDictionary Keys = new OrderedDictionary();

        public IniConfig(string name, IConfigSource source)
        {
            Name = name;
            this.source = source;
        }

        public string Name { get; }

        public void Set(string key, object value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value), "[" + Name + "] " + key);
            Keys[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (source.AutoSave) source.Save();
        }

        public string GetString(string key) => (string)Keys[key];
        public string GetString(string key, string defaultValue) => Keys.Contains(key) ? GetString(key) : defaultValue;
        public int GetInt(string key) => int.Parse(Required(key), NumberStyles.Integer, CultureInfo.InvariantCulture);
        public int GetInt(string key, int defaultValue) => Keys.Contains(key) ? GetInt(key) : defaultValue;
        public bool GetBoolean(string key) => bool.Parse(Required(key));
        public bool GetBoolean(string key, bool defaultValue) => Keys.Contains(key) ? GetBoolean(key) : defaultValue;

        private string Required(string key) =>
            GetString(key) ?? throw new ArgumentException("[" + Name + "] has no key " + key + ".");
    }
}
