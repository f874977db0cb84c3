/*
 * Turns a scene object toward a new facing at a fixed angular speed. SetForward works out the
 * start rotation, the end rotation and the duration. Update then slerps between them until the
 * time runs out.
 */
using SceneBase.Components;
using UnityEngine;
using SceneBase.SceneObjects;

//匀速旋转

namespace Game.Comp
{
    public class FixedSpeedRotateComp : FrameComponent
    {
        public bool isRun { get; private set; }
        private SceneObject m_so;
        private float m_passTime;
        private float m_totalTime;
        private Quaternion m_fromR;
        private Quaternion m_toR;
        /// <summary>
        /// The speed is in degrees per second.
        /// </summary>
        public float speed = 1000;//匀速度数

        public FixedSpeedRotateComp()
        {
            priority = 9998;
            frameRate = 1;
        }

        public override void Added()
        {
            base.Added();
            m_so = m_Owner as SceneObject;
        }

        public override void Removed()
        {
            m_so = null;
            base.Removed();
        }

        public override void Update()
        {
            if (!isRun)
                return;

            m_passTime += Time.deltaTime;
            // Elapsed time is clamped to the total, so the last step lands exactly on the target
            // rotation and the turn stops.
            if (m_passTime >= m_totalTime)
            {
                m_passTime = m_totalTime;
                isRun = false;
            }

            m_so.rotation = Quaternion.Slerp(m_fromR, m_toR, m_passTime / m_totalTime);
        }

        public void SetForward(Vector3 forward)
        {
            // The target rotation is found by setting forward on the object, reading its Euler
            // angles back, and then restoring the start rotation.
            m_fromR = m_so.rotation;
            m_so.forward = forward;
            m_toR = Quaternion.Euler(m_so.eulerAngles);
            m_so.rotation = m_fromR;

            float angle = Quaternion.Angle(m_fromR, m_toR);
            // A turn under one degree returns before any rotation state changes.
            if (angle < 1)
                return;

            // Duration is angle divided by speed, so a 90 degree turn at 1000 takes 0.09 seconds.
            m_totalTime = angle / speed;
            m_passTime = 0;
            isRun = true;
        }
    }
}
