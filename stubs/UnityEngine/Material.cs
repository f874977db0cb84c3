// Stand-in for UnityEngine.Material: an asset object (made by AssetBundle from its text lines, or in
// code) holding its shader, keywords, instancing flag and shader values by property id; the copy
// constructor copies all of them (what Renderer.material/materials hand out).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A get of a property that was never set returns its fallback without looking at the shader,
    /// whereas Unity logs an error when the material's shader lacks that property.
    /// </summary>
    public class Material : Object
    {
        readonly Dictionary<int, object> m_Values = new Dictionary<int, object>();
        readonly List<string> m_Keywords = new List<string>();

        internal Material()
        {
        }

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Material(Material source)
        {
            shader = source.shader;
            enableInstancing = source.enableInstancing;
            m_Values = new Dictionary<int, object>(source.m_Values);
            m_Keywords = new List<string>(source.m_Keywords);
            name = source.name;
        }

        public Shader shader { get; set; }

        public bool enableInstancing { get; set; }

        // The "_Color" property.
        public Color color
        {
            get { return GetColor("_Color"); }
            set { SetColor("_Color", value); }
        }

        public void EnableKeyword(string keyword)
        {
            if (!m_Keywords.Contains(keyword))
                m_Keywords.Add(keyword);
        }

        public void DisableKeyword(string keyword)
        {
            m_Keywords.Remove(keyword);
        }

        public bool IsKeywordEnabled(string keyword)
        {
            return m_Keywords.Contains(keyword);
        }

        public void SetColor(string name, Color value) { m_Values[Shader.PropertyToID(name)] = value; }
        public Color GetColor(string name) { return Get(Shader.PropertyToID(name), Color.white); }
        public void SetFloat(string name, float value) { m_Values[Shader.PropertyToID(name)] = value; }
        public float GetFloat(string name) { return Get(Shader.PropertyToID(name), 0f); }
        public void SetVector(int nameID, Vector4 value) { m_Values[nameID] = value; }
        public Vector4 GetVector(int nameID) { return Get(nameID, Vector4.zero); }
        public void SetTexture(int nameID, Texture value) { m_Values[nameID] = value; }
        public Texture GetTexture(int nameID) { return Get<Texture>(nameID, null); }

        T Get<T>(int id, T fallback)
        {
            object v;
            return m_Values.TryGetValue(id, out v) && v is T ? (T)v : fallback;
        }
    }
}
