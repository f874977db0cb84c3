/*
 * Keeps the owning scene object at a fixed offset from a followed Transform or scene object, and
 * re-applies that offset on each late-frame update. Set a target only after the component is
 * added, because the offset is measured from the owner's position at that moment. When both kinds
 * of target are set, the Transform wins in Update.
 */
using SceneBase.Components;
using SceneBase.SceneObjects;
using UnityEngine;

namespace Game.Comp
{
    public class FollowComponent : LateFrameComponent
    {
        protected SceneObject m_so = null;
        protected SceneObject m_targetSo = null;
        protected Transform m_targetTransform = null;
        protected Vector3 m_offset;
        public FollowComponent()
        {
            this.priority = 1;
            this.compName = "FollowComponent";
        }

        public override void Added()
        {
            base.Added();
            m_so = this.m_Owner as SceneObject;
        }

        public override void ResetData()
        {
            m_targetSo = null;
            m_targetTransform = null;
            base.ResetData();
        }

        public override void GiveUp()
        {
            m_targetSo = null;
            base.GiveUp();
        }

        public virtual void SetTargetSo(SceneObject so)
        {
            if (so == null)
                return;
            m_targetSo = so;
            // The offset is target minus owner, so Update's target minus offset puts the owner
            // back where it stood relative to the target. For example, a target at (5,0,0) and the
            // owner at (2,0,0) give an offset of (3,0,0).
            m_offset = so.position - m_so.position;
        }

        public virtual void SetTargetTransform(Transform t)
        {
            if (t == null)
                return;
            m_targetTransform = t;
            m_offset = t.position - (this.m_Owner as SceneObject).position;
        }

        /// <summary>
        /// Replaces the offset captured by SetTargetSo or SetTargetTransform, so call it after
        /// them; they recompute the offset.
        /// </summary>
        public virtual void SetOffset(Vector3 offset)
        {
            m_offset = offset;
        }

        public override void Update()
        {
            if (m_targetTransform != null)
            {
                m_so.position = m_targetTransform.position - m_offset;
            }
            else if(m_targetSo != null)
            {
                m_so.position = m_targetSo.position - m_offset;
            }
        }
    }
}
