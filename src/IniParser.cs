using System;
using System.Collections.Generic;
using System.IO;

namespace www.brinelin.de
{
    /// <summary>
    /// Reads a Windows INI file once. Section and key names match regardless of case, a value is
    /// everything after the first '=', and blank lines and ';' comments are skipped.
    /// </summary>
    public class IniParser
    {
        readonly Dictionary<string, List<KeyValuePair<string, string>>> sections =
            new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Throws when the file cannot be read.
        /// </summary>
        public IniParser(string iniPath)
        {
            List<KeyValuePair<string, string>> current = null;
            foreach (string rawLine in File.ReadAllLines(iniPath))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith(";"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    if (!sections.TryGetValue(name, out current))
                    {
                        current = new List<KeyValuePair<string, string>>();
                        sections.Add(name, current);
                    }
                    continue;
                }
                int eq = line.IndexOf('=');
                if (current != null && eq > 0)
                    current.Add(new KeyValuePair<string, string>(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim()));
            }
        }

        /// <summary>
        /// The value of the key in the section, or null when either is absent.
        /// </summary>
        public string GetSetting(string section, string key)
        {
            List<KeyValuePair<string, string>> entries;
            if (sections.TryGetValue(section, out entries))
                foreach (var entry in entries)
                    if (string.Equals(entry.Key, key, StringComparison.OrdinalIgnoreCase))
                        return entry.Value;
            return null;
        }

        /// <summary>
        /// The section's keys in file order; none when the section is absent.
        /// </summary>
        public string[] EnumSection(string section)
        {
            List<KeyValuePair<string, string>> entries;
            if (!sections.TryGetValue(section, out entries))
                return new string[0];
            return entries.ConvertAll(entry => entry.Key).ToArray();
        }
    }
}
