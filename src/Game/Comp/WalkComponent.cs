/*
 * Moves the owning scene object along a polyline, or in an open-ended direction, one frame at a
 * time. A path is built by SetData, by MoveDirectlyFromTo, or by ReadyMove, AddMovePt and
 * StartMove. calcTime turns the total time into one constant speed, ChangePoint aims at the next
 * point, and Update places the object by elapsed time times speed. Path moves end through
 * MoveSuccess or MoveEnd, which pass true or false to the callback.
 */
using System.Collections.Generic;
using UnityEngine;
using SceneBase.Components;
using SceneBase;
using SceneBase.SceneObjects;

namespace Game.Comp
{
    public delegate void MoveEndCallBack(long uid, bool isSuccess);


    public class WalkComponent : FrameComponent
    {
        protected List<Vector3> m_MovePaths = new List<Vector3>();
        /// <summary>
        /// m_fDis[i] is the length from point i to point i + 1, so it has one entry fewer than
        /// m_MovePaths.
        /// </summary>
        protected List<float> m_fDis = new List<float>();
        protected int m_iNowPointIndex = 0;
        protected float m_moveTime = 0;
        protected Vector3 m_vForward;
        protected float m_startTime = 0;
        protected bool m_isRun = false;
        protected float m_MoveSpeed = 0.0f;
        protected bool m_isMoveDir = false;
        protected bool m_FaceToPoint = true;

        protected MoveEndCallBack m_EndCallBack;

        public WalkComponent()
        {
            priority = 9998;
            frameRate = 1;
        }

        public override void ResetData()
        {
            ClearMoveData();
            base.ResetData();
        }

        /// <summary>
        /// Drops both lists; ClearMoveData, reached from SetData, ReadyMove, Stop and ResetData,
        /// needs them non-null.
        /// </summary>
        public override void GiveUp()
        {
            m_MovePaths = null;
            m_fDis = null;
            base.GiveUp();
        }


        /// <summary>
        /// 直接跑过目标位置,到目标点后就会停下
        /// </summary>
        /// <param name="targetPos"></param>
        /// <param name="moveSpeed"></param>
        /// <param name="callBack"></param>
        /// <param name="faceToPoint"></param>
        public virtual void MoveDirectlyTo(Vector3 targetPos, float moveSpeed, MoveEndCallBack callBack = null, bool faceToPoint = true)
        {
            MoveDirectlyFromTo((owner as SceneObject).position, targetPos, moveSpeed, callBack, faceToPoint);
        }

        /// <summary>
        /// 直接跑过目标位置,到目标点后就会停下
        /// </summary>
        /// <param name="targetPos"></param>
        /// <param name="moveSpeed"></param>
        /// <param name="callBack"></param>
        /// <param name="faceToPoint"></param>
        public virtual void MoveDirectlyFromTo(Vector3 pos, Vector3 targetPos, float moveSpeed,MoveEndCallBack callBack = null, bool faceToPoint = true)
        {
            // Time is distance over speed, so calcTime recovers the same speed: 10 units at 5
            // gives 2 s. Equal points give zero time, so SetData returns without moving or calling
            // back.
            SetData(new List<Vector3>() { pos, targetPos },  Vector3.Distance(targetPos, pos)/ moveSpeed, callBack, faceToPoint);
        }

        public virtual void MoveByDirection(Vector3 targetPos, float moveSpeed, bool faceToPoint = true)
        {
            ClearMoveData();
            m_MoveSpeed = moveSpeed;
            // Flattened and normalized, so speed is in units per second on the XZ plane.
            // m_isMoveDir keeps Update from ever ending this move.
            m_vForward = targetPos - (owner as SceneObject).position;
            m_vForward.y = 0;
            m_FaceToPoint = faceToPoint;
            m_vForward.Normalize();
            m_startTime = Time.time;
            m_MovePaths.Add((owner as SceneObject).position);
            m_isMoveDir = true;
            m_isRun = true;
        }

        public virtual void ReadyMove()
        {
            ClearMoveData();
        }

        public virtual void AddMovePt(float x, float z)
        {
            UB.ubUtil.tv3.Set(x,0,z);
            m_MovePaths.Add(UB.ubUtil.tv3);
        }

        public virtual void StartMove(float moveTime,MoveEndCallBack callBack = null, bool faceToPoint = true)
        {
            // Expects ReadyMove, then at least two AddMovePt calls; otherwise it returns with no
            // callback and leaves the points in place.
            if (m_MovePaths == null || m_MovePaths.Count < 2 || moveTime <= 0) return;
            m_FaceToPoint = faceToPoint;
            m_EndCallBack = callBack;
            m_moveTime = moveTime;
            calcTime();
            ChangePoint();
            m_isRun = true;
        }

        public virtual void SetData(List<Vector3> paths, float moveTime, MoveEndCallBack callBack = null, bool faceToPoint = true)
        {
            ClearMoveData();
            // The clear comes before validation, so a bad call still stops any current move,
            // without a callback. The caller's list is kept, not copied, so later clears empty it
            // too.
            if (paths == null || paths.Count <2 || moveTime <= 0) return;
            m_EndCallBack = callBack;
            m_MovePaths = paths;
            m_moveTime = moveTime;
            m_FaceToPoint = faceToPoint;
            calcTime();
            ChangePoint();
            m_isRun = true;
        }

        public override void Update()
        {
            if (m_isRun == false) return;
            // Distance travelled along the current segment: 1.5 s at speed 4 is 6 units.
            float difTime = (Time.time - m_startTime) * m_MoveSpeed ;
            Vector3 nowPos = m_MovePaths[m_iNowPointIndex] + m_vForward * difTime;
            (owner as SceneObject).position = nowPos;            
            // Advances at most one point per frame. ChangePoint restarts the clock at that point,
            // so travel past a corner within that frame is dropped.
            if (m_isMoveDir == false && difTime >= m_fDis[m_iNowPointIndex])
            {
                m_iNowPointIndex++;
                // The index now equals the last point's index, so the object is snapped to the
                // path end before success is reported.
                if (m_iNowPointIndex >= m_fDis.Count)
                {
                    (owner as SceneObject).position = m_MovePaths[m_iNowPointIndex];
                    MoveSuccess();
                    return;
                }
                ChangePoint();
            }

        }

        protected virtual void MoveSuccess()
        {
            // Copied first because ClearMoveData nulls it; calling it after the reset lets the
            // callback start a new move.
            MoveEndCallBack callBack = m_EndCallBack;
            ClearMoveData();
            if (callBack != null)
            {
                callBack((owner as SceneObject).id, true);
            }
        }


        protected virtual void ChangePoint()
        {
            m_vForward = m_MovePaths[m_iNowPointIndex + 1] - m_MovePaths[m_iNowPointIndex];
            m_vForward.y = 0;
            m_vForward.Normalize();
            if (m_FaceToPoint == true)
            {
                owner.GetAddComponent<RotateComponent>("RotateComponent").SetForward(m_vForward);
            }
            m_startTime = Time.time;
        }

        public virtual float moveSpeed
        {
            // Applies to the whole elapsed time of the segment: after 1 s at speed 2 (2 units),
            // setting 4 puts the object at 4 units at once.
            set { m_MoveSpeed = value; }
        }

        public virtual bool isRun
        {
            get { return m_isRun; }
        }

        /// <summary>
        /// Ends the move early, clears it and reports failure (false) to the callback.
        /// </summary>
        public virtual void MoveEnd()
        {
            MoveEndCallBack callBack = m_EndCallBack;
            ClearMoveData();
            if (callBack != null)
            {
                callBack((owner as SceneObject).id, false);
            }
        }

        protected virtual void calcTime()
        {
            float distanceTmp = 0;
            for (int i = 0; i < m_MovePaths.Count-1; i++)
            {
                m_fDis.Add(Vector3.Distance(m_MovePaths[i + 1], m_MovePaths[i]));
                distanceTmp += m_fDis[i];
            }

            // Appends to m_fDis, so the list must start empty. Points (0,0,0), (3,0,4), (3,0,10)
            // over 2 s give lengths 5 and 6 and speed 5.5.
            m_MoveSpeed = distanceTmp / m_moveTime;
        }

        protected virtual void ClearMoveData() 
        {
            m_MovePaths.Clear();
            m_fDis.Clear();
            m_iNowPointIndex = 0;
            m_startTime = 0;
            m_MoveSpeed = 0;
            m_EndCallBack = null;
            m_isRun = false;
            m_isMoveDir = false;
            m_FaceToPoint = true;
        }


        /// <summary>
        /// Clears without a callback, unlike MoveEnd, which reports false.
        /// </summary>
        public void Stop()
        {
            ClearMoveData();
        }
    }
}
