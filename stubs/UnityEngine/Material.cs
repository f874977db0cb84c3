// Stand-in for UnityEngine.Material: a plain asset object (made by AssetBundle from its text lines).
namespace UnityEngine
{
    public class Material : Object
    {
        internal Material()
        {
        }

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Shader shader { get; set; }
    }
}
