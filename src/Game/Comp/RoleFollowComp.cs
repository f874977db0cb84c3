/*
 * Keeps a following role at a fixed slot around a leader Transform. SetTarget picks a corner
 * offset from a slot index. Each update rotates that offset by the leader's local yaw to get the
 * slot point, then moves the role toward it at speed. The role's height is copied from the leader
 * on every update, even at zero speed, and Stop ends following by clearing the target. Once the
 * body exists, its capsule collider is disabled and its radius copied to the scene object.
 */
using SceneBase.Components;
using SceneBase.SceneObjects;
using UnityEngine;
using UnityBase;
using UnityBase.Event;

namespace Game.Comp
{
    public class RoleFollowComp : FrameComponent
    {
        private const float DIS_2_LEADER = 1.2f;
        /// <summary>
        /// The role moves only while farther than 0.05 units from its slot; 0.05 squared is 0.0025.
        /// </summary>
        private const float MIN_DIS_SQUARE = 0.0025f;
        private SceneObject m_so;
        private Transform m_target = null;
        private Vector3 _targetPos;
        private Vector2 _offfset;

        public float speed { get; set; }
        /// <summary>
        /// When false, the slot computed last is reused, so the role heads to a fixed point even if
        /// the leader moves.
        /// </summary>
        public bool needRecalTargetPos { get; set; } = true;

        public RoleFollowComp()
        {
            this.priority = 9999;
            this.frameRate = 1;
        }

        public override void Added()
        {
            base.Added();
            m_so = this.owner as SceneObject;
            if (m_so.mainBody != null)
            {
                InitAfterLoaded();
            }
            else
            {
                m_so.evtCtrl.On((int)EvtEnum.SO_MAINBODY_ATTACHED, OnMainBodyAttached);
            }
        }

        public override void Removed()
        {
            m_so.evtCtrl.Off((int)EvtEnum.SO_MAINBODY_ATTACHED, OnMainBodyAttached);
            base.Removed();
        }

        public override void ResetData()
        {
            m_so = null;
            speed = 0f;
            m_target = null;
            base.ResetData();
        }

        public override void GiveUp()
        {
            m_so = null;
            speed = 0f;
            m_target = null;
            base.GiveUp();
        }

        private void OnMainBodyAttached(object value, object attachParam)
        {
            InitAfterLoaded();
        }

        private void InitAfterLoaded()
        {
            CapsuleCollider mainBodyCollider = m_so.mainBody.GetComponent<CapsuleCollider>();
            mainBodyCollider.enabled = false;
            m_so.radius = mainBodyCollider.radius;
        }

        /// <summary>
        /// update每帧向跟随位置移动
        /// </summary>
        public override void Update()
        {
            if (m_target == null)
                return;

            // The role and the slot both take the leader's y, so the distance check and the step
            // below are horizontal.
            m_so.y = m_target.position.y;
            if (speed > 0f)
            {
                if (needRecalTargetPos)
                {
                    CalTargetPos();
                }
                if ((_targetPos - m_so.position).sqrMagnitude > MIN_DIS_SQUARE)
                {
                    // Step is speed times frame time, clamped to the remaining distance so it
                    // never passes the slot.
                    m_so.position = Vector3.MoveTowards(m_so.position, _targetPos, UnityEngine.Time.deltaTime * speed);
                }
            }
        }

        private void CalTargetPos()
        {
            float tx = m_target.position.x;
            float tz = m_target.position.z;

            // 计算参考单位方向
            float rad = Mathf.Deg2Rad * m_target.localEulerAngles.y;
            float sinVal = Mathf.Sin(rad);
            float cosVal = Mathf.Cos(rad);

            // 根据旋转公式计算出坐标点
            float px = _offfset.x * cosVal + _offfset.y * sinVal;
            float pz = -_offfset.x * sinVal + _offfset.y * cosVal;

            _targetPos.Set(px + tx, m_target.position.y, pz + tz);
        }
        
        public void SetTarget(Transform t, int index, bool dir = false)
        {
            m_target = t;
            // Indices 2 to 5 give back-left, back-right, front-left and front-right in the
            // leader's frame, with z as forward. Other indices set no new offset.
            switch (index)
            {
                case 2:
                    _offfset = new Vector2(-1, -1);
                    break;
                case 3:
                    _offfset = new Vector2(1, -1);
                    break;
                case 4:
                    _offfset = new Vector2(-1, 1);
                    break;
                case 5:
                    _offfset = new Vector2(1, 1);
                    break;
                default:
                    break;
            }

            // Scaled to corners 0.6 units along each axis; for example, index 3 gives (0.6,-0.6).
            _offfset *= 0.6f;   // 角色离主角的距离
            
            // dir places the role on its slot at once instead of walking there. It needs Added to
            // have run, because it writes to m_so.
            if (dir)
            {
                CalTargetPos();
                m_so.position = _targetPos;
            }
        }

        /// <summary>
        /// 停下
        /// </summary>
        public void Stop()
        {
            m_target = null;
        }
    }
}
