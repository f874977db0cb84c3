// Stand-in for UnityEngine.SphereCollider: a sphere of `radius` around `center`, scaled by the
// largest axis of the object's scale.
namespace UnityEngine
{
    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;

        internal override Vector3 CoreClosest(Vector3 p)
        {
            return transform.TransformPoint(center);
        }

        internal override float CoreRadius
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return radius * MaxAbs(MaxAbs(s.x, s.y), s.z);
            }
        }

        internal override float Intersect(Vector3 origin, Vector3 dir, out Vector3 normal)
        {
            return IntersectSphere(origin, dir, transform.TransformPoint(center), CoreRadius, out normal);
        }
    }
}
