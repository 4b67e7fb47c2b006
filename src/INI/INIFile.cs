using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace MCEBuddy.INI
{
    /// <summary>
    /// Reads and edits an INI file such as the service's filehistory.log. Section and key names
    /// match without regard to case, and the first '=' on a line ends the key, so keys may be
    /// file paths with backslashes, spaces and colons.
    /// </summary>
    public class INIFile
    {
        private string _Path;

        public INIFile(string path)
        {
            _Path = path;
        }

        // The lines of the file, each with its own line ending, so an edit leaves the rest as it was
        private string[] ReadLines()
        {
            if (!File.Exists(_Path))
                return new string[0];
            return Regex.Split(File.ReadAllText(_Path), "(?<=\n)");
        }

        // Calls found with the index, key and value of each key line in the section
        private void ForEachKey(string[] lines, string section, Action<int, string, string> found)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    inSection = String.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                else if (inSection && (line.IndexOf('=') > 0))
                    found(i, line.Substring(0, line.IndexOf('=')).Trim(), line.Substring(line.IndexOf('=') + 1).Trim());
            }
        }

        public SortedList<string, string> GetSectionKeyValuePairs(string section)
        {
            SortedList<string, string> pairs = new SortedList<string, string>(StringComparer.OrdinalIgnoreCase);
            ForEachKey(ReadLines(), section, (i, key, value) => { if (!pairs.ContainsKey(key)) pairs.Add(key, value); });
            return pairs;
        }

        public string ReadString(string section, string key)
        {
            string value;
            return GetSectionKeyValuePairs(section).TryGetValue(key, out value) ? value : "";
        }

        public void DeleteKey(string section, string key)
        {
            string[] lines = ReadLines();
            ForEachKey(lines, section, (i, name, value) => { if (String.Equals(name, key, StringComparison.OrdinalIgnoreCase)) lines[i] = ""; });
            File.WriteAllText(_Path, String.Concat(lines));
        }
    }
}
