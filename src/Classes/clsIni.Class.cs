using System;
using System.Collections.Generic;
using System.IO;

namespace SnapShot.Classes
{
    /// <summary>
    /// Reads and writes a plain INI file ([Section] lines, Key=Value lines) in managed code.
    /// </summary>
    public class clsIni
    {
        public string path;

        public clsIni(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Sets the key in its section, adding the section and key when they are missing.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path) : new string[0]);
            int sectionLine = lines.FindIndex(l => l.Trim() == "[" + Section + "]");

            if (sectionLine < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                int i = sectionLine + 1;
                // The section ends at the next section header or at the end of the file.
                while (i < lines.Count && !lines[i].Trim().StartsWith("["))
                {
                    if (lines[i].Split('=')[0].Trim() == Key)
                    {
                        lines[i] = Key + "=" + Value;
                        File.WriteAllLines(path, lines.ToArray());
                        return;
                    }
                    i++;
                }
                lines.Insert(i, Key + "=" + Value);
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        /// <summary>
        /// Returns "" when the file, the section or the key is missing.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
                return "";

            bool inSection = false;
            foreach (string line in File.ReadAllLines(path))
            {
                string trimmed = line.Trim();
                if (trimmed.StartsWith("["))
                    inSection = (trimmed == "[" + Section + "]");
                else if (inSection && trimmed.Contains("=") && trimmed.Split('=')[0].Trim() == Key)
                    return trimmed.Substring(trimmed.IndexOf('=') + 1);
            }
            return "";
        }
    }
}
