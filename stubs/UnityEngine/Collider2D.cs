// Stand-in for UnityEngine.Collider2D: a 2D shape on the object's XY plane that tells whether a
// world point lies inside it.
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public Vector2 offset { get; set; }

        public bool OverlapPoint(Vector2 point)
        {
            Vector3 local = transform.InverseTransformPoint(new Vector3(point.x, point.y, transform.position.z));
            return ContainsLocal(new Vector2(local.x - offset.x, local.y - offset.y));
        }

        internal virtual bool ContainsLocal(Vector2 p)
        {
            return false;
        }
    }
}
