// Stand-in for UnityEngine.RaycastHit: the hit point a ray cast reports.
namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point { get; set; }
    }
}
