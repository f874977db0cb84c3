// Stand-in for UnityEngine.Font: a plain asset object (made by AssetBundle from its text lines).
namespace UnityEngine
{
    public class Font : Object
    {
    }
}
