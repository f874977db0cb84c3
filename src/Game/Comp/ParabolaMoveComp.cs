/*
 * Moves the owning scene object along an arc, over a given time, from a start point to a target
 * whose height comes from the ground below it. SetData records the path, the horizontal distance
 * and the speed. ChangePoint then turns the owner toward the target and starts the clock. Update
 * advances horizontally at constant speed and takes the height from a sine curve until the
 * distance is covered, then stops and calls the end callback with the owner's id.
 */
using SceneBase.Components;
using SceneBase.SceneObjects;
using System;
using UnityEngine;

namespace Game.Comp
{
    public class ParabolaMoveComp : FrameComponent
    {
        protected float m_moveTime = 0f;
        protected Vector3 m_vForward;
        protected float m_startTime;
        protected float m_MoveSpeed;
        protected bool m_isMoveDir = false;
        protected float m_parabolaY;
        protected MoveEndCallBack m_EndCallBack;
        protected bool m_isRun;
        protected Vector3 m_startPos = Vector3.zero;
        protected Vector3 m_targetPos = Vector3.zero;
        protected bool m_FaceToPoint = true;
        protected float dis_y;
        protected float m_targetY;
        protected float m_dis;
        protected double half_pi = Math.PI / 2f;
        static protected float MOVE_SPEED = 1f;

        public ParabolaMoveComp()
        {
            this.compName = "ParabolaMoveComp";
            this.priority = 9998;
            this.frameRate = 1;
        }

        public override void ResetData()
        {
            ClearMoveData();
            base.ResetData();
        }
        
        public override void GiveUp()
        {
            base.GiveUp();
        }
        
        public virtual void MoveTo(Vector3 targetPos, float parabolaY, float t = 0f, MoveEndCallBack callBack = null, bool faceToPoint = true)
        {
            SetData((this.owner as SceneObject).position, targetPos, parabolaY, t, callBack, faceToPoint);
        }

        public virtual void SetData(Vector3 startPos, Vector3 targetPos, float parabolaY, float moveTime, MoveEndCallBack callBack = null, bool faceToPoint = true)
        {
            ClearMoveData();
            m_EndCallBack = callBack;
            m_startPos = startPos;
            m_targetPos = targetPos;
            m_moveTime = moveTime;
            m_parabolaY = parabolaY;
            m_FaceToPoint = faceToPoint;
            
            // Samples ground height from 100 units above the target's x,z; the landing height is
            // this ground height, not targetPos.y.
            GI.util.tv3.Set(m_targetPos.x, 100f, m_targetPos.z);
            m_targetY = GI.util.GetGroundY(GI.util.tv3);
            // Drop from the start height to the ground, used by the descending half of the arc.
            dis_y = m_startPos.y - m_targetY;
            GI.util.tv3.Set(m_startPos.x, 0f, m_startPos.z);
            // Horizontal distance only; targetPos.y is treated as zero here. With a zero moveTime
            // Update lands on the target at once.
            m_dis = Vector3.Distance(GI.util.tv3, new Vector3(m_targetPos.x, 0f, m_targetPos.z));
            // Horizontal speed; for example, 10 units in 2 seconds gives 5 units per second.
            m_MoveSpeed = m_dis / moveTime;
            
            ChangePoint();
        }
        
        public override void Update()
        {
            if (!m_isRun)
            {
                return;
            }
            
            if (m_moveTime <= 0f)
            {
                (this.owner as SceneObject).position = new Vector3(m_targetPos.x, m_targetY, m_targetPos.z);
                MoveSuccess();
                return;
            }
            
            float t = Time.time - m_startTime;
            float graySpeed = t * m_MoveSpeed;
            Vector3 tempPos = m_startPos + this.m_vForward * graySpeed;

            // h runs from 0 to pi over moveTime. In the first half the height rises from start y
            // to start y plus parabolaY. In the second half it falls from parabolaY plus dis_y
            // above the ground, which is the same peak, down to the ground at pi. For example,
            // start y 2, ground 0 and parabolaY 3 give a peak of 5 halfway and 0 at the end.
            double h = t / m_moveTime * Math.PI;
            double tempH = 0;
            if (h < half_pi)
            {
                tempH = Math.Sin(h) * m_parabolaY + m_startPos.y;
            }
            else
            {
                tempH = Math.Sin(h) * (m_parabolaY + dis_y) + m_targetY;
            }
            tempPos.y = (float) tempH;

            (this.owner as SceneObject).position = tempPos;
            
            // Completion is decided by horizontal distance covered; at constant speed this is
            // reached when t reaches moveTime.
            if (graySpeed >= m_dis)
            {
                MoveSuccess();
            }
        }

        protected virtual void MoveSuccess()
        {
            // Stops first, so the callback can start a new move without it being cleared
            // afterward.
            ClearMoveData();
            if(m_EndCallBack != null)
            {
                m_EndCallBack((this.owner as SceneObject).id, true);
            }
        }

        protected virtual void ChangePoint()
        {
            m_vForward = m_targetPos - m_startPos;
            // Flattening y keeps the owner level and makes each step horizontal. If start and
            // target share x and z, the direction becomes zero, m_dis is zero, and the first
            // update ends the move.
            m_vForward.y = 0;
            m_vForward.Normalize();
            if (m_FaceToPoint)
            {
                (this.owner as SceneObject).forward = m_vForward;
            }
            m_startTime = Time.time;
            m_isRun = true;
        }

        protected virtual void ClearMoveData()
        {
            m_isRun = false;
        }
    }
}
