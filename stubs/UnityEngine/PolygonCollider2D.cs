// Stand-in for UnityEngine.PolygonCollider2D: one polygon path in local space; OverlapPoint is a real
// point-in-polygon test (even-odd crossings).
namespace UnityEngine
{
    public sealed class PolygonCollider2D : Collider2D
    {
        public Vector2[] points { get; set; } = new Vector2[0];

        internal override bool ContainsLocal(Vector2 p)
        {
            Vector2[] pts = points;
            bool inside = false;
            for (int i = 0, j = pts.Length - 1; i < pts.Length; j = i++)
            {
                if ((pts[i].y > p.y) != (pts[j].y > p.y)
                    && p.x < (pts[j].x - pts[i].x) * (p.y - pts[i].y) / (pts[j].y - pts[i].y) + pts[i].x)
                    inside = !inside;
            }
            return inside;
        }
    }
}
