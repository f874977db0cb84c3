// Stand-in for UnityEngine.PlayerPrefs: key/value settings kept in memory, loaded lazily from
// and written by Save to <persistentDataPath>/PlayerPrefs.txt (one "kind|key|value" a line).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Values keep their kind as a boxed int, float or string, so a getter of another kind returns
    /// its default, and all of them live in memory until Save rewrites the whole file.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> s_Values;
        static string s_LoadedFrom;

        static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath ?? "", "PlayerPrefs.txt"); }
        }

        static Dictionary<string, object> Values
        {
            get
            {
                string path = FilePath;
                // A change of persistentDataPath discards the loaded values, unsaved ones
                // included, and reloads them from the new file.
                if (s_Values != null && s_LoadedFrom == path)
                    return s_Values;
                s_Values = new Dictionary<string, object>();
                s_LoadedFrom = path;
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                    {
                        string[] parts = line.Split('|', 3);
                        if (parts.Length < 3)
                            continue;
                        string key = Unescape(parts[1]);
                        string value = Unescape(parts[2]);
                        if (parts[0] == "i")
                            s_Values[key] = int.Parse(value, CultureInfo.InvariantCulture);
                        else if (parts[0] == "f")
                            s_Values[key] = float.Parse(value, CultureInfo.InvariantCulture);
                        else
                            s_Values[key] = value;
                    }
                }
                return s_Values;
            }
        }

        static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("|", "\\p").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; ++i)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append(c == 'p' ? '|' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
                }
                else
                {
                    sb.Append(s[i]);
                }
            }
            return sb.ToString();
        }

        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void SetFloat(string key, float value) { Values[key] = value; }
        public static void SetString(string key, string value) { Values[key] = value ?? ""; }

        public static int GetInt(string key, int defaultValue = 0)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            object v;
            return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { Values.Remove(key); }
        public static void DeleteAll() { Values.Clear(); }

        /// <summary>
        /// Nothing is written unless Save is called, whereas Unity also writes preferences when the
        /// application quits.
        /// </summary>
        public static void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> kv in Values)
            {
                string kind = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                string value = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture)
                    : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                sb.Append(kind).Append('|').Append(Escape(kv.Key)).Append('|').Append(Escape(value)).Append('\n');
            }
            string path = FilePath;
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
    }
}
