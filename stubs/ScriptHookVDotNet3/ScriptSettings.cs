// Stand-in for the script host's ScriptSettings (ScriptHookVDotNet v3): an ini file's values by
// section and key; keys before any [section] are in the section "". A missing file has none.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace GTA
{
    public sealed class ScriptSettings
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        ScriptSettings()
        {
        }

        public static ScriptSettings Load(string filename)
        {
            ScriptSettings settings = new ScriptSettings();
            if (!File.Exists(filename))
                return settings;
            string section = "";
            foreach (string raw in File.ReadAllLines(filename))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = line.Substring(1, line.Length - 2).Trim();
                else if (line.Contains("=") && !line.StartsWith(";") && !line.StartsWith("//"))
                    settings.values[section + "]" + line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return settings;
        }

        public T GetValue<T>(string section, string name, T defaultvalue) =>
            values.TryGetValue(section + "]" + name, out string value) ? (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture) : defaultvalue;
    }
}
