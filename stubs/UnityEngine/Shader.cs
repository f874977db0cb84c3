// Stand-in for UnityEngine.Shader: a plain asset object (made by AssetBundle from its text lines);
// Find gives one object per name and PropertyToID one id per property name.
namespace UnityEngine
{
    public class Shader : Object
    {
        static readonly System.Collections.Generic.Dictionary<string, int> s_Ids = new System.Collections.Generic.Dictionary<string, int>();

        // One id per property name, the same for the whole run.
        public static int PropertyToID(string name)
        {
            int id;
            if (!s_Ids.TryGetValue(name, out id))
            {
                id = s_Ids.Count + 1;
                s_Ids[name] = id;
            }
            return id;
        }

        static readonly System.Collections.Generic.Dictionary<string, Shader> s_Found = new System.Collections.Generic.Dictionary<string, Shader>();

        // The same Shader object for the same name.
        public static Shader Find(string name)
        {
            Shader s;
            if (!s_Found.TryGetValue(name, out s))
            {
                s = new Shader { name = name };
                s_Found[name] = s;
            }
            return s;
        }
    }
}
