// Stand-in for UnityEngine.AssetBundleManifest: the bundle dependency table, read from its bundle
// line `AssetBundleManifest|name|bundle=dep1,dep2|...` (one key per bundle, direct dependencies).
using System.Collections.Generic;

namespace UnityEngine
{
    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> m_Depends = new Dictionary<string, string[]>();

        // Called by the bundle reader for each key=value of the manifest line.
        internal void Add(string bundle, string depends)
        {
            m_Depends[bundle] = depends.Length == 0 ? new string[0] : depends.Split(',');
        }

        public string[] GetDirectDependencies(string assetBundleName)
        {
            string[] deps;
            return assetBundleName != null && m_Depends.TryGetValue(assetBundleName, out deps) ? (string[])deps.Clone() : new string[0];
        }

        // Direct dependencies first, then theirs, each bundle once.
        public string[] GetAllDependencies(string assetBundleName)
        {
            List<string> all = new List<string>();
            Queue<string> todo = new Queue<string>();
            todo.Enqueue(assetBundleName);
            while (todo.Count > 0)
            {
                foreach (string dep in GetDirectDependencies(todo.Dequeue()))
                {
                    if (dep == assetBundleName || all.Contains(dep))
                        continue;
                    all.Add(dep);
                    todo.Enqueue(dep);
                }
            }
            return all.ToArray();
        }
    }
}
