/*
 * Base for effect parts that find the nearest SAniComp above them in the hierarchy during Start,
 * register with it, and then get OnUpdate calls from it. The valFlag picks which value scale the
 * parent applies.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 特效类基础类
    /// </summary>
    public class SAniSubComp: MonoBehaviour
    {
        /// <summary>
        /// 插值标识
        /// </summary>
        [SerializeField]
        protected string  m_valFlag;

        protected virtual string valFlag
        {
            get { return m_valFlag; }
            set { m_valFlag = value; }
        }

        public virtual float maxTime { get; set; }

        protected SAniComp m_saniComp;

        protected virtual void Start()
        {
            CheckSAniComp();
            TryRegister();
        }

        /// <summary>
        /// 查找特效处理中心
        /// </summary>
        protected virtual void CheckSAniComp()
        {
            var parent = transform;
            // The search starts at the parent, not this object, and stops at the root. With no
            // SAniComp found, the part never registers and is never updated.
            while (m_saniComp == null)
            {
                parent = parent.parent;
                if (parent == null) break;
                m_saniComp = parent.GetComponent<SAniComp>();
            }
        }

        /// <summary>
        /// 注册特效
        /// </summary>
        protected virtual void TryRegister()
        {
            if (m_saniComp == null) return;
            m_saniComp.Register(this);
        }

        /// <summary>
        /// 不断调用
        /// </summary>
        public virtual void OnUpdate()
        {
        }
    }

}
