// Stand-in for UnityEngine.Shader: a plain asset object (made by AssetBundle from its text lines).
namespace UnityEngine
{
    public class Shader : Object
    {
    }
}
