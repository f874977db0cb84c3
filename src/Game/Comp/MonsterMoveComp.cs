/*
 * Drives a monster toward a target Transform using a NavMeshAgent, which is added to the scene
 * object once its main body exists. While running, each update sets the target's position as the
 * destination again. The agent takes its radius and height from the body's capsule collider, which
 * is then disabled. speed and isRun write through to the agent when it exists, and SetTarget
 * resumes movement.
 */
using SceneBase.SceneObjects;
using UnityEngine;
using UnityBase;
using UnityBase.Event;
using SceneBase.Components;
using UnityEngine.AI;

namespace Game.Comp
{
    public class MonsterMoveComp : FrameComponent
    {
        private SceneObject m_so;
        public NavMeshAgent m_agent = null;
        private float m_speed = 0f;
        public bool m_isRun = true;
        public float speed
        {
            get { return m_speed; }
            set
            {
                m_speed = value;
                // Before the body loads, the value is only stored; InitAfterLoaded copies it to
                // the agent.
                if (m_agent)
                {
                    m_agent.speed = m_speed;
                }
            }
        }

        public bool isRun
        {
            get { return m_isRun; }
            set
            {
                m_isRun = value;
                if (m_agent)
                {
                    // isStopped is the inverse of isRun. Resuming also sets the destination at
                    // once instead of waiting for the next update.
                    m_agent.isStopped = !value;

                    if (value && m_target)
                    {
                        m_agent.SetDestination(m_target.position);
                    }
                }
            }
        }

        private Transform m_target;
        public MonsterMoveComp()
        {
            this.priority = 9999;
            this.frameRate = 2;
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
                // Subscribes only when the body is missing; Removed unsubscribes in either case.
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
            m_agent = null;
            m_target = null;
            m_isRun = true;
            base.ResetData();
        }

        public override void GiveUp()
        {
            m_so = null;
            m_agent = null;
            m_target = null;
            base.GiveUp();
        }

        private void OnMainBodyAttached(object value, object attachParam)
        {
            InitAfterLoaded();
        }

        private void InitAfterLoaded()
        {
            m_agent = m_so.GetAddUComp(typeof(NavMeshAgent)) as NavMeshAgent;

            // The body must carry a CapsuleCollider, since its size is read right after.
            CapsuleCollider mainBodyCollider = m_so.mainBody.GetComponent<CapsuleCollider>();
            mainBodyCollider.enabled = false;
            m_agent.radius = mainBodyCollider.radius;
            m_agent.height = mainBodyCollider.height;
            m_agent.speed = this.speed;
            // Stopping distance is the radius plus 0.5. For example, radius 0.4 gives 0.9, so the
            // agent halts that far from the target's position.
            m_agent.stoppingDistance = mainBodyCollider.radius + 0.6f - 0.1f;

            // Copies the collider radius onto the scene object so its radius matches the agent's.
            m_so.radius = mainBodyCollider.radius;
        }

        /// <summary>
        /// 设置移动目标
        /// </summary>
        /// <param name="target"></param>
        public void SetTarget(Transform target)
        {
            // Setting the field directly does not clear isStopped on the agent, so it is cleared
            // here as well.
            m_isRun = true;
            m_target = target;
            if (m_agent)
            {
                m_agent.isStopped = false;
                NavMesh2Target();
            }
        }

        /// <summary>
        /// update每帧设置怪物移动的目标
        /// </summary>
        public override void Update()
        {
            // Uses the property, so Stop() halts these updates. With no agent yet, because the
            // body is not loaded, nothing happens.
            if (!isRun || m_agent == null)
                return;

            NavMesh2Target();
        }

        /// <summary>
        /// 通过寻路组件寻路
        /// </summary>
        private void NavMesh2Target()
        {
            // SetDestination needs the agent on the NavMesh. Otherwise an error is logged and the
            // destination is left as it was.
            if (!m_agent.isOnNavMesh)
            {
                GI.LogError("怪物位置非法,在navmesh格子外...");
                return;
            }

            // With no target, the current destination is kept.
            if (m_target)
            {
                m_agent.SetDestination(m_target.position);
            }
        }

        /// <summary>
        /// 停下
        /// </summary>
        public void Stop()
        {
            isRun = false;
        }
    }
}
