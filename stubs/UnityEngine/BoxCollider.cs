// Stand-in for UnityEngine.BoxCollider: a box of `size` around `center` in the object's local space
// (rotated and scaled with its transform).
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        internal override Vector3 CoreClosest(Vector3 p)
        {
            Vector3 local = transform.InverseTransformPoint(p);
            Vector3 h = size * 0.5f;
            local.x = Mathf.Clamp(local.x, center.x - Mathf.Abs(h.x), center.x + Mathf.Abs(h.x));
            local.y = Mathf.Clamp(local.y, center.y - Mathf.Abs(h.y), center.y + Mathf.Abs(h.y));
            local.z = Mathf.Clamp(local.z, center.z - Mathf.Abs(h.z), center.z + Mathf.Abs(h.z));
            return transform.TransformPoint(local);
        }

        // Slab test in local space; the ray parameter stays the world distance (the map is affine).
        internal override float Intersect(Vector3 origin, Vector3 dir, out Vector3 normal)
        {
            normal = Vector3.zero;
            Vector3 o = transform.InverseTransformPoint(origin);
            Vector3 d = transform.InverseTransformPoint(origin + dir) - o;
            Vector3 h = size * 0.5f;
            float tMin = 0f, tMax = float.MaxValue;
            int axisHit = -1;
            float sign = 0f;
            for (int i = 0; i < 3; i++)
            {
                float min = Axis(center, i) - Mathf.Abs(Axis(h, i)), max = Axis(center, i) + Mathf.Abs(Axis(h, i));
                if (Mathf.Abs(Axis(d, i)) < 1e-9f)
                {
                    if (Axis(o, i) < min || Axis(o, i) > max)
                        return -1f;
                    continue;
                }
                float t1 = (min - Axis(o, i)) / Axis(d, i), t2 = (max - Axis(o, i)) / Axis(d, i);
                float s = -1f;
                if (t1 > t2)
                {
                    float tmp = t1;
                    t1 = t2;
                    t2 = tmp;
                    s = 1f;
                }
                if (t1 > tMin)
                {
                    tMin = t1;
                    axisHit = i;
                    sign = s;
                }
                tMax = Mathf.Min(tMax, t2);
                if (tMin > tMax)
                    return -1f;
            }
            // A ray that starts inside the box hits at distance 0, with the normal pointing back
            // along the ray. Unity's raycasts do not detect a collider they start inside.
            Vector3 n = axisHit >= 0 ? UnitAxis(axisHit, sign) : -d;
            normal = transform.TransformDirection(n).normalized;
            return tMin;
        }
    }
}
