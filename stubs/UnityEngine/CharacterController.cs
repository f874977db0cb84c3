// Stand-in for UnityEngine.CharacterController: an upright capsule collider. Move translates the
// transform, stopping a downward move on the first non-trigger collider below. It takes
// part in trigger enter/exit each frame like a body.
namespace UnityEngine
{
    public class CharacterController : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float stepOffset { get; set; } = 0.3f;
        public float slopeLimit { get; set; } = 45f;

        internal override bool Segment(out Vector3 a, out Vector3 b, out float r)
        {
            CapsuleCollider.Capsule(transform, center, radius, height, 1, out a, out b, out r);
            return true;
        }

        public void Move(Vector3 motion)
        {
            if (motion.y < 0f)
            {
                Vector3 a, b;
                float r;
                Segment(out a, out b, out r);
                Vector3 low = a.y <= b.y ? a : b;
                RaycastHit hit;
                // The lowest sphere's centre looks down; the capsule's bottom stops on what it hits.
                if (Physics.Cast(low, Vector3.down, out hit, r - motion.y, ~0, false, this))
                {
                    float room = Mathf.Max(0f, hit.distance - r);
                    if (-motion.y >= room)
                        motion.y = -room;
                }
            }
            transform.position = transform.position + motion;
        }

        void FixedUpdate()
        {
            Physics.UpdateTriggers(new Collider[] { this });
        }
    }
}
