/*
 * Checks every update which players and monsters a bullet scene object overlaps, and reports their
 * ids through a callback. Added binds the owner, and Init supplies the callback, the radius and a
 * local offset. Update gets candidates from GI.soMgr.GetPossibleColSo and tests each one on the
 * horizontal plane only.
 */
using System.Collections.Generic;
using SceneBase.Components;
using SceneBase.SceneObjects;
using UnityEngine;

namespace Game.Comp
{

    public class BulletColliderComp : FrameComponent
    {
        protected SceneObject _so;
        private Vector3 m_offset;
        protected BulletHitCallback m_HitCallBack = null;
        protected float m_bulletRadius = 0.1f;
        /// <summary>
        /// Both lists are reused across updates and cleared at the start of each one.
        /// </summary>
        private List<SceneObject> _possibleList = new List<SceneObject>();
        private List<long> _hitIDs = new List<long>();


        /// <summary>
        /// These static scratch vectors are shared by every instance, and they hold meaningful
        /// values only within a single Update call.
        /// </summary>
        private static Vector3 m_vct3 = Vector3.zero;
        private static Vector3 t_vct3 = Vector3.zero;

        public BulletColliderComp()
        {
            priority = 9997;
            frameRate = 1;
        }

        public override void ResetData()
        {
            _so = null;
            m_HitCallBack = null;
            base.ResetData();
        }

        public override void GiveUp()
        {
            _so = null;
            m_HitCallBack = null;
            base.GiveUp();
        }

        public void Init(BulletHitCallback callBack, float bulletRadius, Vector3 offset = default(Vector3))
        {
            m_HitCallBack = callBack;
            m_bulletRadius = bulletRadius;
            m_offset = offset;
            // A radius of zero or less falls back to the 0.1 default.
            if (m_bulletRadius <= 0)
            {
                m_bulletRadius = 0.1f;
            }
        }

        public override void Added()
        {
            base.Added();
            _so = owner as SceneObject;
        }

        public override void Update()
        {
            _possibleList.Clear();
            GI.soMgr.GetPossibleColSo(_so, _possibleList);

            _hitIDs.Clear();
            SceneObject targetObj = null;
            for (int i = 0; i < _possibleList.Count; i++)
            {
                targetObj = _possibleList[i];
                if (targetObj != _so)
                {
                    if (targetObj.soType == SceneObjectType.Player || targetObj.soType == SceneObjectType.Monster)
                    {
                        // The test point is the offset carried into world space by the bullet's
                        // transform, then flattened to y = 0 like the target position, so height
                        // never matters.
                        m_vct3 = _so.transform.TransformPoint(m_offset);
                        m_vct3.y = 0;
                        t_vct3.Set(targetObj.x, 0, targetObj.z);
                        // For example, a target with realRadius 0.5 and a bullet radius of 0.1
                        // register a hit when the flat distance is under 0.6.
                        if (Vector3.Distance(m_vct3, t_vct3) < targetObj.realRadius + m_bulletRadius)
                        {
                            _hitIDs.Add(targetObj.id);
                        }
                    }
                }
            }

            // The callback fires once per update with all hits at once. It receives the internal
            // list itself, which is cleared on the next update.
            if (_hitIDs.Count > 0)
            {
                m_HitCallBack(_hitIDs);
            }
        }
    }
}
