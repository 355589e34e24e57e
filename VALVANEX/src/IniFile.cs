using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Managed reading and writing of ini text, in place of kernel32's GetPrivateProfileString and
/// WritePrivateProfileString, which Mono on Linux does not have. A bare file name resolves against
/// Application.StartupPath, as kernel32 resolves it against the Windows folder's neighbour. Each
/// assembly compiles its own internal copy of this file (VALVANEX, SC10Us, SPUs).
/// </summary>
internal static class IniFile
{
    private static readonly Encoding IniEncoding = new UTF8Encoding(false);

    /// <summary>Full path of an ini file; a bare name sits next to the program.</summary>
    public static string FullPath(string file)
    {
        file = file.Replace('\\', Path.DirectorySeparatorChar);
        return Path.IsPathRooted(file) ? file : Path.Combine(Application.StartupPath, file);
    }

    /// <summary>The value of key in section, or def when the file, the section or the key is missing.</summary>
    public static string Read(string section, string key, string def, string file)
    {
        string path = FullPath(file);
        if (!File.Exists(path)) return def;
        string current = null;
        foreach (string raw in File.ReadAllLines(path, IniEncoding))
        {
            string line = raw.Trim();
            if (line.StartsWith("[") && line.EndsWith("]"))
                current = line.Substring(1, line.Length - 2).Trim();
            else if (current != null && string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
        }
        return def;
    }

    /// <summary>Sets key in section to value, adding the section, the key or the file as needed.</summary>
    public static void Write(string section, string key, string value, string file)
    {
        string path = FullPath(file);
        List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, IniEncoding)) : new List<string>();
        int sectionLine = -1, end = lines.Count;
        for (int i = 0; i < lines.Count; i++)
        {
            string line = lines[i].Trim();
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                if (sectionLine >= 0) { end = i; break; }
                if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    sectionLine = i;
            }
            else if (sectionLine >= 0)
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(path, lines, IniEncoding);
                    return;
                }
            }
        }
        if (sectionLine < 0)
        {
            lines.Add("[" + section + "]");
            end = lines.Count;
        }
        while (end > sectionLine + 1 && lines[end - 1].Trim().Length == 0) end--;
        lines.Insert(end, key + "=" + value);
        File.WriteAllLines(path, lines, IniEncoding);
    }
}
