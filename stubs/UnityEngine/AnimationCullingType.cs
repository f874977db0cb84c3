// Stand-in for UnityEngine.AnimationCullingType: an Animation's culling setting (held only).
namespace UnityEngine
{
    public enum AnimationCullingType
    {
        AlwaysAnimate = 0,
        BasedOnRenderers = 1
    }
}
