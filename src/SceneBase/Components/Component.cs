/*
 * Components are pooled objects attached to a ComponentObject owner; ResetData and GiveUp clear
 * the owner, so a reused component starts detached. FrameComponent ties Added and Removed to
 * registering and unregistering OnTimer with GI.soMgr, and each tick goes on to Update.
 * LateFrameComponent sends the same registration to the late-update loop instead.
 */
using SceneBase.SceneObjects;
using UnityBase.Timer;
using UnityBase.ObjPool;

namespace SceneBase.Components
{
    public class Component : RecyclableObj, IComponent
    {
        private string m_Name = "";

        protected ComponentObject m_Owner;
        public virtual ComponentObject owner
        {
            get { return m_Owner; }
            set { m_Owner = value; }
        }

        public virtual string compName
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// 有owner时自动调用
        /// </summary>
        public virtual void Added() { }
        /// <summary>
        /// 有owner时自动调用
        /// </summary>
        public virtual void Removed() { }

        /// <summary>
        /// Both the owner and the name are cleared before the base reset, so a component taken from
        /// the pool carries nothing over.
        /// </summary>
        public override void ResetData()
        {
            m_Owner = null;
            m_Name = "";
            base.ResetData();
        }

        /// <summary>
        /// Only the owner is cleared here; the name is kept.
        /// </summary>
        public override void GiveUp()
        {
            m_Owner = null;
            base.GiveUp();
        }
    }

    public class FrameComponent : Component
    {
        public virtual int priority { get;  set; }

        /// <summary>
        /// When this is false, Added does not register, so the caller must call RegisterUpdate;
        /// Removed still unregisters either way.
        /// </summary>
        public virtual bool autoStartUpdate { get; set; } = true;

        public virtual int frameRate { get; set; } = 1;

        public override void Added()
        {
            base.Added();
            if(autoStartUpdate)
                RegisterUpdate();
        }

        public override void Removed()
        {
            UnRegisterUpdate();
            base.Removed();
        }

        public virtual void RegisterUpdate()
        {
            // The scene manager adds priority to its scene priority base; frameRate is passed on
            // as the loop frequency.
            GI.soMgr.RegisterUpdate(frameRate, OnTimer, priority);
        }

        public virtual void UnRegisterUpdate()
        {
            // Unregistration finds the timer by the OnTimer delegate, not by a returned key.
            GI.soMgr.UnRegisterUpdate(OnTimer);
        }


        public virtual void OnTimer(object timer, object paramList)
        {
            Update();
        }

        public virtual void Update(){}
    }

    public class LateFrameComponent : FrameComponent
    {
        public override void RegisterUpdate()
        {
            GI.soMgr.RegisterLateUpdate(frameRate, OnTimer, priority);
        }
        public override void UnRegisterUpdate()
        {
            GI.soMgr.UnRegisterLateUpdate(OnTimer);
        }
    }
}
