// Stand-in for UnityEngine.DepthTextureMode: the flags a camera is asked to render depth with.
namespace UnityEngine
{
    [System.Flags]
    public enum DepthTextureMode
    {
        None = 0,
        Depth = 1
    }
}
