// Stand-in for UnityEngine.AssetBundle: reads the plain text bundle format, UTF-8, one asset a line
// `Type|name[|key=value...]` (e.g. `AudioClip|click|length=0.5`). Type is a UnityEngine.Object
// type by name; each key sets the member of that name (or the one-string constructor parameter of
// that name). Assets are made once per bundle; Unload(true) destroys them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        readonly List<string[]> m_Lines;
        Object[] m_Assets;
        bool m_Unloaded;

        AssetBundle(List<string[]> lines, string bundleName)
        {
            m_Lines = lines;
            name = bundleName ?? "";
        }

        public static AssetBundle LoadFromFile(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            return Parse(File.ReadAllBytes(path), Path.GetFileName(path));
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            return new AssetBundleCreateRequest(() => LoadFromFile(path));
        }

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            return Parse(binary, "");
        }

        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary)
        {
            return new AssetBundleCreateRequest(() => LoadFromMemory(binary));
        }

        // Every non-empty line must read `Type|name...`; anything else is not a bundle (null).
        static AssetBundle Parse(byte[] bytes, string bundleName)
        {
            if (bytes == null || bytes.Length == 0)
            {
                Debug.LogError("Failed to decompress data for the AssetBundle '" + bundleName + "'.");
                return null;
            }
            List<string[]> lines = new List<string[]>();
            foreach (string raw in Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF').Split('\n'))
            {
                string line = raw.TrimEnd('\r');
                if (line.Length == 0)
                    continue;
                string[] parts = line.Split('|');
                if (parts.Length < 2 || parts[0].Length == 0 || FindType(parts[0]) == null)
                {
                    Debug.LogError("Failed to read data for the AssetBundle '" + bundleName + "'.");
                    return null;
                }
                lines.Add(parts);
            }
            return new AssetBundle(lines, bundleName);
        }

        public Object[] LoadAllAssets()
        {
            if (m_Unloaded)
                return new Object[0];
            if (m_Assets == null)
            {
                m_Assets = new Object[m_Lines.Count];
                for (int i = 0; i < m_Lines.Count; i++)
                    m_Assets[i] = Create(m_Lines[i]);
            }
            return (Object[])m_Assets.Clone();
        }

        public Object LoadAsset(string name)
        {
            return LoadAsset(name, typeof(Object));
        }

        public Object LoadAsset(string name, Type type)
        {
            foreach (Object asset in LoadAllAssets())
                if (asset.name == name && type.IsInstanceOfType(asset))
                    return asset;
            return null;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return (T)LoadAsset(name, typeof(T));
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects && m_Assets != null)
                foreach (Object asset in m_Assets)
                    DestroyImmediate(asset, true);
            m_Assets = null;
            m_Unloaded = true;
        }

        static Type FindType(string typeName)
        {
            Type type;
            lock (s_Types)
            {
                if (s_Types.TryGetValue(typeName, out type))
                    return type;
                foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    foreach (Type t in asm.GetTypes())
                    {
                        if (!typeof(Object).IsAssignableFrom(t) || t.IsAbstract)
                            continue;
                        if (t.FullName == typeName || t.FullName == "UnityEngine." + typeName || t.Name == typeName)
                        {
                            type = t;
                            break;
                        }
                    }
                    if (type != null && asm == typeof(Object).Assembly)
                        break;
                }
                s_Types[typeName] = type;
            }
            return type;
        }

        static Object Create(string[] parts)
        {
            Type type = FindType(parts[0]);
            string assetName = parts[1];
            Dictionary<string, string> values = new Dictionary<string, string>();
            string lastKey = null;
            for (int i = 2; i < parts.Length; i++)
            {
                int eq = parts[i].IndexOf('=');
                if (eq > 0)
                    values[lastKey = parts[i].Substring(0, eq)] = parts[i].Substring(eq + 1);
                else if (lastKey != null)
                    values[lastKey] += "|" + parts[i]; // a '|' inside a value
            }

            // A one-string constructor whose parameter is "name" or one of the keys takes that value.
            Object asset = null;
            foreach (ConstructorInfo ctor in type.GetConstructors(Members))
            {
                ParameterInfo[] ps = ctor.GetParameters();
                if (ps.Length != 1 || ps[0].ParameterType != typeof(string))
                    continue;
                string arg;
                if (ps[0].Name == "name")
                    arg = assetName;
                else if (!values.TryGetValue(ps[0].Name, out arg))
                    continue;
                values.Remove(ps[0].Name);
                asset = (Object)ctor.Invoke(new object[] { arg });
                break;
            }
            // With no matching one-string constructor, Activator uses the parameterless
            // constructor, even a non-public one, and throws MissingMethodException when the type
            // has none.
            if (asset == null)
                asset = (Object)Activator.CreateInstance(type, true);
            asset.name = assetName;
            foreach (KeyValuePair<string, string> kv in values)
                SetMember(asset, kv.Key, kv.Value);
            return asset;
        }

        static void SetMember(Object asset, string key, string value)
        {
            AssetBundleManifest manifest = asset as AssetBundleManifest;
            if (manifest != null)
            {
                manifest.Add(key, value);
                return;
            }
            for (Type t = asset.GetType(); t != null; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty(key, Members | BindingFlags.DeclaredOnly);
                if (p != null && p.GetSetMethod(true) != null)
                {
                    p.SetValue(asset, Convert(value, p.PropertyType));
                    return;
                }
                FieldInfo f = t.GetField(key, Members | BindingFlags.DeclaredOnly) ?? t.GetField("m_" + key, Members | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    f.SetValue(asset, Convert(value, f.FieldType));
                    return;
                }
            }
            Debug.LogWarning("AssetBundle: " + asset.GetType().Name + " has no member " + key);
        }

        static object Convert(string value, Type type)
        {
            if (type == typeof(string))
                return value;
            // Strings are split on commas, bytes are the value's UTF-8 text and enums are parsed
            // by member name. Everything else goes through the invariant culture, so `length=0.5`
            // reads as 0.5 whatever the machine's locale.
            if (type == typeof(string[]))
                return value.Length == 0 ? new string[0] : value.Split(',');
            if (type == typeof(byte[]))
                return Encoding.UTF8.GetBytes(value);
            if (type.IsEnum)
                return Enum.Parse(type, value);
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
