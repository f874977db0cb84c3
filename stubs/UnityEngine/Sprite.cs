// Stand-in for UnityEngine.Sprite: a plain asset object (made by AssetBundle from its text lines).
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
