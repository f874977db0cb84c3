/*
 * Turns the owning scene object from its current facing to a level target facing by spherical
 * interpolation over a fixed short time, driven by Update until End clears isRun. SetForward
 * starts a turn and ends it at once when the facing already matches. ResetData and GiveUp return
 * the fields to idle defaults.
 */
using SceneBase.Components;
using SceneBase.SceneObjects;
using UnityEngine;

namespace Game.Comp
{
    /// <summary>
    /// 怪物转向组件实现
    /// </summary>
    public class RotateComponent : FrameComponent
    {
        /// <summary>
        /// Static, so changing it affects every later turn of every instance.
        /// </summary>
        public static float TOTAL_ROTATE_TIME = 0.04f;
        public bool isRun { get; private set; } = false;
        private Vector3 m_StartForward;
        private Vector3 m_EndForward;
        private float m_StartTime;
        private float m_Duration;
        private float m_PassTime = 0f;
        private Vector3 m_TempForward = Vector3.zero;

        public RotateComponent()
        {
        }
		
        public virtual void SetForward(Vector3 vForward)
        {
            isRun = true;
            m_StartForward = (this.owner as SceneObject).forward;
            m_EndForward = vForward;
            // Only the target is flattened; a start facing that has a y component is blended
            // toward level.
            m_EndForward.y = 0f;

            m_Duration = TOTAL_ROTATE_TIME;
            m_StartTime = Time.time;
            m_PassTime = 0f;

            // Uses Unity's approximate vector equality. A match ends the turn without assigning
            // the owner's forward.
            if (m_StartForward == m_EndForward)
            {
                End();
            }
        }

        public override void Update()
        {
            if (!isRun)
                return;

            m_PassTime = Time.time - m_StartTime;

            // The last frame snaps to the exact target, so the turn ends on it even when frame
            // time overshoots the duration.
            if (m_PassTime >= m_Duration)
            {
                (this.owner as SceneObject).forward = m_EndForward;
                End();
                return;
            }

            // The fraction of elapsed time runs from 0 to 1; for example, 0.02 s into a 0.04 s
            // turn gives the halfway direction.
            m_TempForward = Vector3.Slerp(m_StartForward, m_EndForward, m_PassTime / m_Duration);
            (this.owner as SceneObject).forward = m_TempForward;
        }

        protected virtual void End()
        {
            isRun = false;
            m_PassTime = 0f;
        }

        public override void ResetData()
        {
            this.isRun = false;
            m_StartForward = Vector3.forward;
            m_EndForward = Vector3.forward;
            m_StartTime = 0f;
            m_Duration = 0f;
            m_PassTime = 0f;
            base.ResetData();
        }

        public override void GiveUp()
        {
            this.isRun = false;
            m_StartForward = Vector3.forward;
            m_EndForward = Vector3.forward;
            m_StartTime = 0f;
            m_Duration = 0f;
            m_PassTime = 0f;
            base.GiveUp();
        }
    }

}
