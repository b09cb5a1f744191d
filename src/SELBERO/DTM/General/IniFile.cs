using System;
using System.Collections.Generic;
using System.IO;

namespace SELBERO.DTM.General
{
    /// <summary>
    /// A settings file of [Section] headers and Key=Value lines. A missing file gives no entries.
    /// </summary>
    public class IniFile
    {
        private Dictionary<string, string> m_Entries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Reads the file at path.
        /// </summary>
        public IniFile(string path)
        {
            if (!File.Exists(path))
            {
                return;
            }
            string section = "";
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                }
                else if (line.Contains("=") && !line.StartsWith(";"))
                {
                    int pos = line.IndexOf('=');
                    m_Entries[section + "/" + line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
                }
            }
        }
    }
}
