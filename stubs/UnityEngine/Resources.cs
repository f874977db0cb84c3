// Stand-in for UnityEngine.Resources: Load returns what the host or a test registered under a path.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> s_Assets = new Dictionary<string, Object>();

        // Registers the asset Load returns for `path` (no extension, '/' separated, as in Unity).
        public static void Register(string path, Object asset)
        {
            s_Assets[path] = asset;
        }

        public static void Clear()
        {
            s_Assets.Clear();
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Object asset;
            if (path != null && s_Assets.TryGetValue(path, out asset) && asset != null && systemTypeInstance.IsInstanceOfType(asset))
                return asset;
            return null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }
    }
}
