// Stand-in for UnityEngine.FilterMode: a texture's sampling setting (held only).
namespace UnityEngine
{
    public enum FilterMode
    {
        Point = 0,
        Bilinear = 1,
        Trilinear = 2
    }
}
