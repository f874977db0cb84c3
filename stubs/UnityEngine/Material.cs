// Stand-in for UnityEngine.Material: a plain asset object (made by AssetBundle from its text lines).
namespace UnityEngine
{
    public class Material : Object
    {
    }
}
