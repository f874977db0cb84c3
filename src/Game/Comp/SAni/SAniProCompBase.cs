/*
 * Base for sub components that map runTime to one float. OnUpdate passes runTime through the loop
 * rule, CalcCurValue computes curValue in subclasses, and RefreshCurValue then RefreshUiPro apply
 * it.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 特效类的进度相关组件的基础类,可以继承此类实现浮点类型相关效果
    /// </summary>

    public class SAniProCompBase : SAniSubComp
    {
        protected bool m_isRun;

        /// <summary>
        /// 是否正在运行
        /// </summary>
       public virtual bool isRun {get {return m_isRun; } }

        [SerializeField]
        protected int m_loop = 1;

        /// <summary>
        /// 循环次数 小于等于0 表示无限循环
        /// </summary>
        public virtual int loop
        {
            get { return m_loop; }
            set { m_loop = value; }
        }

        [SerializeField]
        protected float m_maxTime;

        /// <summary>
        /// 最大时长
        /// </summary>
        public override float maxTime
        {
            get { return m_maxTime; }
            set { m_maxTime = value; }
        }

        /// <summary>
        /// 特效变化值
        /// </summary>
        public virtual float curValue { get; set; }

        protected virtual void OnUpdate(float t)
        {
            // Plays on while looping is infinite or time is within maxTime; any positive loop
            // plays once and then holds the value at maxTime.
            bool isMulti = loop <= 0 || t < maxTime;
            // With maxTime 2 and t 2.5, loop 0 samples at 0.5, while loop 1 samples at 2 and isRun
            // turns false.
            CalcCurValue(isMulti ? t % maxTime : maxTime);
            m_isRun = isMulti;
        }

        /// <summary>
        /// 根据curValue进行的逻辑
        /// </summary>
        protected virtual void RefreshCurValue()
        {
            RefreshUiPro();
        }

        /// <summary>
        /// 根据时间计算当前的curValue属性
        /// </summary>
        /// <param name="t"></param>
        protected virtual void CalcCurValue(float t)
        {

        }

        /// <summary>
        /// UI进度更新
        /// </summary>
        protected virtual void RefreshUiPro()
        {

        }

        /// <summary>
        /// Update
        /// </summary>
        public override void OnUpdate()
        {
            base.OnUpdate();
            // runTime comes from the parent SAniComp, which only calls this after registration.
            OnUpdate(m_saniComp.runTime);
        }


    }
}
