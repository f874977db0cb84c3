// Stand-in for UnityEngine.CapsuleCollider: a capsule of `radius` and `height` around `center`
// along the local axis `direction` (0 x, 1 y, 2 z).
namespace UnityEngine
{
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;

        internal override bool Segment(out Vector3 a, out Vector3 b, out float r)
        {
            Capsule(transform, center, radius, height, direction, out a, out b, out r);
            return true;
        }

        internal static void Capsule(Transform t, Vector3 center, float radius, float height, int axis, out Vector3 a, out Vector3 b, out float r)
        {
            Vector3 s = t.lossyScale;
            float along = Mathf.Abs(Axis(s, axis));
            r = radius * MaxAbs(Axis(s, (axis + 1) % 3), Axis(s, (axis + 2) % 3));
            float half = Mathf.Max(0f, height * along * 0.5f - r);
            Vector3 c = t.TransformPoint(center);
            Vector3 u = t.TransformDirection(UnitAxis(axis, 1f)).normalized;
            a = c - u * half;
            b = c + u * half;
        }
    }
}
