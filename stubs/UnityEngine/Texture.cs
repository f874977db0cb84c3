// Stand-in for UnityEngine.Texture: a plain asset object (made by AssetBundle from its text lines).
namespace UnityEngine
{
    public class Texture : Object
    {
        public virtual int width { get; set; }

        public virtual int height { get; set; }

        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
    }
}
