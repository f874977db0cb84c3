// Stand-in for UnityEngine.Rigidbody: holds the settings the code sets; no forces are simulated. Its
// colliders (on its object and children) get trigger enter/exit each frame from Physics.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public bool useGravity { get; set; } = true;

        void FixedUpdate()
        {
            Physics.UpdateTriggers(gameObject.GetComponentsInChildren<Collider>());
        }
    }
}
