/*
 * Treats an INI file as a list of lines and scans it linearly on each call. A read stops at the
 * first matching key in a matching section, while a write replaces or inserts one line and then
 * rewrites the whole file. Section and key names compare case-insensitively with surrounding
 * spaces ignored. Both methods use Encoding.Default, so a written file reads back the same way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ticket.Utils
{
    /// <summary>
    /// Reads and writes "key=value" entries under "[section]" headers of an INI file.
    /// </summary>
    public static class IniConfigUtil
    {
        /// <summary>
        /// The value, or an empty string when the file, section or key is missing.
        /// </summary>
        public static string ProfileReadValue(string section, string key, string filePath)
        {
            if (!File.Exists(filePath))
            {
                return string.Empty;
            }
            // Stays null until the first header, so key lines above any section never match. It
            // resets on every header, so a section that appears twice is searched in both places
            // and the first match wins.
            string current = null;
            foreach (string raw in File.ReadAllLines(filePath, Encoding.Default))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (current != null && string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    // The test eq > 0 skips lines with no '=' and lines that start with it.
                    // Example: in [Net], the line " Port = 8080 " read with key "port" returns
                    // "8080".
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(eq + 1).Trim();
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Sets the key in its section, adding the section or key (and the file) when missing.
        /// </summary>
        public static void ProfileWriteValue(string section, string key, string value, string filePath)
        {
            List<string> lines = File.Exists(filePath)
                ? new List<string>(File.ReadAllLines(filePath, Encoding.Default))
                : new List<string>();
            int sectionStart = -1;
            // Defaults to the file's end for the case where the matching section is the last one.
            // Only the first section with that name is edited.
            int sectionEnd = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Reached only after the target section was found, so this header closes it.
                    if (sectionStart >= 0)
                    {
                        sectionEnd = i;
                        break;
                    }
                    if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    {
                        sectionStart = i;
                    }
                }
            }
            string entry = key + "=" + value;
            if (sectionStart < 0)
            {
                // A missing section is appended at the end together with its one key.
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
            else
            {
                int found = -1;
                for (int i = sectionStart + 1; i < sectionEnd; i++)
                {
                    int eq = lines[i].IndexOf('=');
                    if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        found = i;
                        break;
                    }
                }
                if (found >= 0)
                {
                    // The replacement line is written as key=value with no spaces, so the original
                    // spacing is lost.
                    lines[found] = entry;
                }
                else
                {
                    // New keys go just before the next header. Example: [A], x=1, [B] with key y
                    // and value 2 becomes [A], x=1, y=2, [B].
                    lines.Insert(sectionEnd, entry);
                }
            }
            // Replaces the whole file and creates it when absent, but the directory must already
            // exist.
            File.WriteAllLines(filePath, lines.ToArray(), Encoding.Default);
        }
    }
}
