/*
 * Moves a scene object in a straight line with a Unity CharacterController. Added either sets up
 * at once when the object's main body exists, or waits for event 1001 on the object's event
 * controller. InitAfterLoaded then replaces the body's capsule collider with a controller of the
 * same shape. MoveForward sets the direction and starts movement, Stop halts it, and Update
 * applies the motion each frame while running.
 */
using SceneBase.Components;
using SceneBase.SceneObjects;
using UnityBase.Event;
using UnityEngine;

namespace Game.Comp
{
    public class CharacterMoveForwardsComp : FrameComponent
    {
        private SceneObject m_so;
        private CharacterController m_cc;
        public float speed { get; set; }
        public bool isRun { get; set; }

        public Vector3 forward { get; private set; }

        public CharacterMoveForwardsComp()
        {
            priority = 9998;
            frameRate = 1;
        }

        public override void Added()
        {
            base.Added();
            m_so = owner as SceneObject;
            if (m_so.mainBody != null)
            {
                InitAfterLoaded();
            }
            else
            {
                // Removed takes this handler off again, so the subscription ends with the
                // component.
                m_so.evtCtrl.On(1001, OnMainBodyAttached);
            }
        }

        public override void Removed()
        {
            m_so.evtCtrl.Off(1001, OnMainBodyAttached);
            base.Removed();
        }

        public override void ResetData()
        {
            m_so = null;
            m_cc = null;
            speed = 0;
            isRun = false;
            forward = Vector3.zero;
            base.ResetData();
        }

        public override void GiveUp()
        {
            m_so = null;
            m_cc = null;
            speed = 0;
            isRun = false;
            forward = Vector3.zero;
            base.GiveUp();
        }

        private void OnMainBodyAttached(object value, object attachParam)
        {
            InitAfterLoaded();
        }

        private void InitAfterLoaded()
        {
            CapsuleCollider cap = m_so.mainBody.GetComponent<CapsuleCollider>();
            // The controller takes over the capsule's centre, radius and height, while the capsule
            // itself is disabled.
            cap.enabled = false;
            m_cc = m_so.GetAddUComp(typeof(CharacterController)) as CharacterController;
            m_cc.center = cap.center;
            m_cc.radius = cap.radius;
            m_cc.height = cap.height;
            m_cc.stepOffset = 0.001f;
			m_cc.slopeLimit = 1f;
			// The scene object's radius is set to match the controller.
			m_so.radius = m_cc.radius;
        }

        public override void Update()
        {
            if (m_cc != null && isRun)
            {
                // A constant downward move of 5 units per second runs before the forward step,
                // even at speed 0, pressing the controller toward the ground.
                m_cc.Move(Vector3.down * Time.deltaTime*5);
                if (speed > 0)
                {
                    m_cc.Move(forward * Time.deltaTime * speed);
                }
                
            }
        }

        public void MoveForward(Vector3 forward)
        {
            isRun = true;
            // The direction is stored normalized, so only speed sets the distance covered. A zero
            // vector stays zero and produces no forward motion.
            this.forward = forward.normalized;
        }

        public void Stop()
        {
            isRun = false;
        }
    }
}
