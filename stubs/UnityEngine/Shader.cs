// Stand-in for UnityEngine.Shader: a plain asset object (made by AssetBundle from its text lines).
namespace UnityEngine
{
    public class Shader : Object
    {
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
