// Stand-in for UnityEngine.TextureFormat: the pixel formats the code names (Unity's values).
namespace UnityEngine
{
    public enum TextureFormat
    {
        RGBAHalf = 17
    }
}
