// Stand-in for UnityEngine.Physics: ray casts test against the colliders that exist; no collider
// stand-in is in the build yet, so nothing is hit.
namespace UnityEngine
{
    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            return false;
        }
    }
}
