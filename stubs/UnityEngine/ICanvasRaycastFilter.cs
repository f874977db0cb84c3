// Stand-in for UnityEngine.ICanvasRaycastFilter: a component that can refuse a UI hit at a point.
namespace UnityEngine
{
    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }
}
