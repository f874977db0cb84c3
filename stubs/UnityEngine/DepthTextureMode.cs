// Stand-in for UnityEngine.DepthTextureMode: the flags of the textures a camera is asked to render.
namespace UnityEngine
{
    [System.Flags]
    public enum DepthTextureMode
    {
        None = 0,
        Depth = 1,
        DepthNormals = 2,
        MotionVectors = 4
    }
}
