using System;
using System.Collections.Generic;
using System.IO;

namespace Avatar
{
    // Reads and writes INI files in managed code, since kernel32's profile API is not there under Mono.
    public static class IniHelper
    {
        public static int ReadInt(string section, string key, int def, string path)
        {
            List<string> lines = Load(ref path);
            int end;
            int index = Find(lines, section, key, out end);
            int value;
            return index >= 0 && int.TryParse(lines[index].Substring(lines[index].IndexOf('=') + 1), out value) ? value : def;
        }

        public static void WriteInt(string section, string key, int value, string path)
        {
            List<string> lines = Load(ref path);
            int end;
            int index = Find(lines, section, key, out end);
            string entry = key + "=" + value;
            if (index >= 0)
            {
                lines[index] = entry;
            }
            else if (end >= 0)
            {
                lines.Insert(end, entry);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
            File.WriteAllLines(path, lines);
        }

        // A null path means Setting.ini beside the executable; a missing file has no lines.
        private static List<string> Load(ref string path)
        {
            path = path ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.ini");
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        // Returns the line of key inside [section], or -1; end is where the section stops, or -1 without it.
        private static int Find(List<string> lines, string section, string key, out int end)
        {
            end = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("["))
                {
                    if (end >= 0)
                    {
                        end = i;
                        return -1;
                    }
                    if (line == "[" + section + "]")
                    {
                        end = lines.Count;
                    }
                }
                else if (end >= 0 && eq > 0 && line.Substring(0, eq).Trim() == key)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
