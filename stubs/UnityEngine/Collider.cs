// Stand-in for UnityEngine.Collider: the shape data the code sets (enabled, isTrigger) and the world
// shape each collider kind gives Physics: a convex core (point, segment or box) grown by a radius.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

        // Takes part in ray casts and overlaps: enabled, not destroyed, on an active object.
        internal bool IsLive
        {
            get { return !m_Destroyed && enabled && gameObject.activeInHierarchy; }
        }

        // Capsule shapes (CapsuleCollider, CharacterController) give their core segment a-b and
        // radius r (world space) and return true; the default methods below then use them.
        internal virtual bool Segment(out Vector3 a, out Vector3 b, out float r)
        {
            a = b = Vector3.zero;
            r = 0f;
            return false;
        }

        // The point of the core nearest to p (world space).
        internal virtual Vector3 CoreClosest(Vector3 p)
        {
            Vector3 a, b;
            float r;
            return Segment(out a, out b, out r) ? ClosestOnSegment(a, b, p) : transform.position;
        }

        // How far the surface lies outside the core (world units).
        internal virtual float CoreRadius
        {
            get
            {
                Vector3 a, b;
                float r;
                return Segment(out a, out b, out r) ? r : 0f;
            }
        }

        // Distance along the unit ray to the surface, or -1 when the ray misses; normal at the hit.
        internal virtual float Intersect(Vector3 origin, Vector3 dir, out Vector3 normal)
        {
            Vector3 a, b;
            float r;
            if (Segment(out a, out b, out r))
                return IntersectCapsule(origin, dir, a, b, r, out normal);
            normal = Vector3.zero;
            return -1f;
        }

        // Component i (0 x, 1 y, 2 z) of v.
        internal static float Axis(Vector3 v, int i)
        {
            return i == 0 ? v.x : i == 1 ? v.y : v.z;
        }

        // The unit vector of axis i times value.
        internal static Vector3 UnitAxis(int i, float value)
        {
            return new Vector3(i == 0 ? value : 0f, i == 1 ? value : 0f, i == 2 ? value : 0f);
        }

        internal static float MaxAbs(float a, float b)
        {
            return Mathf.Max(Mathf.Abs(a), Mathf.Abs(b));
        }

        // Ray against a sphere; -1 when missed (a ray starting inside hits at 0).
        internal static float IntersectSphere(Vector3 origin, Vector3 dir, Vector3 c, float r, out Vector3 normal)
        {
            normal = Vector3.zero;
            Vector3 oc = origin - c;
            float b = Vector3.Dot(oc, dir);
            float cc = Vector3.Dot(oc, oc) - r * r;
            if (cc <= 0f)
            {
                normal = -dir;
                return 0f;
            }
            float disc = b * b - cc;
            if (b > 0f || disc < 0f)
                return -1f;
            float t = -b - Mathf.Sqrt(disc);
            normal = (origin + dir * t - c).normalized;
            return t;
        }

        // Ray against a capsule (segment a-b grown by r): the side cylinder, then the end spheres.
        internal static float IntersectCapsule(Vector3 origin, Vector3 dir, Vector3 a, Vector3 b, float r, out Vector3 normal)
        {
            float best = -1f;
            normal = Vector3.zero;
            Vector3 axis = b - a;
            float len = axis.magnitude;
            if (len > 1e-6f)
            {
                Vector3 u = axis / len;
                Vector3 oa = origin - a;
                Vector3 dp = dir - u * Vector3.Dot(dir, u);
                Vector3 op = oa - u * Vector3.Dot(oa, u);
                float qa = Vector3.Dot(dp, dp);
                float qb = 2f * Vector3.Dot(dp, op);
                float qc = Vector3.Dot(op, op) - r * r;
                float disc = qb * qb - 4f * qa * qc;
                if (qa > 1e-9f && disc >= 0f)
                {
                    float t = (-qb - Mathf.Sqrt(disc)) / (2f * qa);
                    float s = Vector3.Dot(oa + dir * t, u);
                    if (t >= 0f && s >= 0f && s <= len)
                    {
                        best = t;
                        Vector3 hp = origin + dir * t;
                        normal = (hp - (a + u * s)).normalized;
                    }
                }
            }
            foreach (Vector3 c in new[] { a, b })
            {
                Vector3 n;
                float t = IntersectSphere(origin, dir, c, r, out n);
                if (t >= 0f && (best < 0f || t < best))
                {
                    best = t;
                    normal = n;
                }
            }
            return best;
        }

        // The point of segment a-b nearest to p.
        internal static Vector3 ClosestOnSegment(Vector3 a, Vector3 b, Vector3 p)
        {
            Vector3 ab = b - a;
            float d = Vector3.Dot(ab, ab);
            if (d < 1e-12f)
                return a;
            float s = Mathf.Clamp01(Vector3.Dot(p - a, ab) / d);
            return a + ab * s;
        }
    }
}
