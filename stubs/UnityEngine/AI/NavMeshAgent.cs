// Stand-in for UnityEngine.AI.NavMeshAgent: no navmesh; SetDestination records the target, and each
// frame (Update, called by the frame driver) the agent walks its transform straight towards it at
// `speed`, turning to face the way it goes, until within stoppingDistance. isStopped pauses it.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        Vector3 m_Destination;
        bool m_HasPath;

        public float speed { get; set; } = 3.5f;
        public bool isStopped { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float stoppingDistance { get; set; }

        // Anywhere counts as on the navmesh while the agent is active and enabled.
        public bool isOnNavMesh
        {
            get { return isActiveAndEnabled; }
        }

        public bool SetDestination(Vector3 target)
        {
            if (!isOnNavMesh)
                return false;
            m_Destination = target;
            m_HasPath = true;
            return true;
        }

        void Update()
        {
            if (!m_HasPath || isStopped)
                return;
            Vector3 pos = transform.position;
            Vector3 to = m_Destination - pos;
            float dist = to.magnitude;
            if (dist <= stoppingDistance)
            {
                m_HasPath = false;
                return;
            }
            float step = Mathf.Min(speed * Time.deltaTime, dist - stoppingDistance);
            Vector3 dir = to / dist;
            transform.position = pos + dir * step;
            Vector3 flat = new Vector3(dir.x, 0f, dir.z);
            if (flat.sqrMagnitude > 1e-8f)
                transform.forward = flat;
        }
    }
}
