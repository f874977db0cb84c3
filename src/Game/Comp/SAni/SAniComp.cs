/*
 * Central driver for a compound effect. Awake records the start time and has the timer manager
 * call OnTimer every frame. OnTimer turns elapsed time into the scaled runTime and calls OnUpdate
 * on each registered sub component, which reads runTime back. Sub components register themselves,
 * hit reports flow up through OnHit to the callback given to Init, and per-flag value scales reach
 * subs through GetValScale.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityBase.Timer;
using UnityBase;

/// <summary>
/// 命中回调委托
/// </summary>
/// <param name="value">碰撞到的对象</param>
public delegate void BulletHitCallback(List<long> value);

namespace Game.Comp.SAni
{
    public class SAniComp: MonoBehaviour
    {
        protected float m_startTime = -1;
        protected List<SAniSubComp> m_subComps = new List<SAniSubComp>();
        protected float m_runMaxTime;
        protected float m_maxTime;
        public float runTime;
        protected bool isDisposed;
        protected BulletHitCallback m_HitCallBack;
        protected Dictionary<string, float> m_valScaleDic;

        /// <summary>
        /// 本次动画的运行时长
        /// </summary>
        public virtual float runMaxTime
        {
            set
            {
                m_runMaxTime = value;
                UpdateTimeScale();
            }
            get { return m_runMaxTime; }
        }

        /// <summary>
        /// 本次动画的正常播放时长
        /// </summary>
        public virtual float maxTime
        {
            set {
                m_maxTime = value;
                UpdateTimeScale();}
            get { return m_maxTime; }
        }

        /// <summary>
        /// 播放速度(会影响时长)
        /// </summary>
        public virtual float timeScale { get; set; } = 1;

        /// <summary>
        /// 命中回调
        /// </summary>
        /// <param name="hitFunc"></param>
        public virtual void Init(BulletHitCallback hitFunc)
        {
            m_HitCallBack = hitFunc;
        }

        protected virtual void Awake()
        {
            m_startTime = Time.time;
            UB.timerMgr.DoFrameLoop(1, OnTimer, null);
        }

        protected virtual void OnDestroy()
        {
            isDisposed = true;
            // The timer is only cleared when ubUtil.isGameEnv is true; isDisposed still keeps
            // OnTimer from doing work.
            if (UB.ubUtil.isGameEnv) UB.timerMgr.ClearUpdateTimer(OnTimer);
        }

        /// <summary>
        /// 注册子特效
        /// </summary>
        /// <param name="sc"></param>
        public virtual void Register(SAniSubComp sc)
        {
            if (sc == null) return;
            m_subComps.Add(sc);
            // maxTime grows to the longest registered sub, and UnRegister never lowers it. A sub
            // registered twice is updated twice per tick.
            if (sc.maxTime > maxTime) maxTime = sc.maxTime;
        }

        public virtual void UnRegister(SAniSubComp sc)
        {
            if (sc == null || m_subComps == null) return;
            m_subComps.Remove(sc);
        }

        /// <summary>
        /// 根据 maxTime 和 runMaxTime计算timeScale
        /// maxTime 动画正常播放时长
        /// runMaxTime 动画运行时长 播放速度*正常播放时长
        /// </summary>
        public virtual void UpdateTimeScale()
        {
            // Keeps the previous timeScale unless both durations are positive. With maxTime 2 and
            // runMaxTime 1, timeScale is 2, so runTime reaches 2 after one real second.
            if (runMaxTime > 0 && m_maxTime > 0) timeScale = m_maxTime / runMaxTime;
        }

        /// <summary>
        /// 计时器不断调用
        /// </summary>
        /// <param name="o1"></param>
        /// <param name="o2"></param>
        protected virtual void OnTimer(object o1, object o2)
        {
            if (isDisposed || m_subComps == null) return;
            // runTime is scaled elapsed time since Awake, not a sum of frame steps, so a timeScale
            // change rescales the whole elapsed span at once.
            runTime = (Time.time - m_startTime) * timeScale;
            for (int i = 0; i < m_subComps.Count; i++)
            {
                // Rechecked each iteration so work stops as soon as OnDestroy has run.
                if (isDisposed) break;
                m_subComps[i].OnUpdate();
            }
        }

        /// <summary>
        /// 命中处理
        /// </summary>
        /// <param name="value"></param>
        public virtual void OnHit(List<long> value)
        {
            m_HitCallBack?.Invoke(value);
        }

        /// <summary>
        /// 设置插值
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="vs"></param>
        public virtual void SetValScale(string flag, float vs)
        {
            // Null or empty flags are ignored; setting an existing flag overwrites its value.
            if (string.IsNullOrEmpty(flag)) return;
            if (m_valScaleDic == null) m_valScaleDic = new Dictionary<string, float>();
            if (m_valScaleDic.ContainsKey(flag)) m_valScaleDic[flag] = vs;
            else m_valScaleDic.Add(flag, vs);
        }

        public virtual float GetValScale(string flag)
        {
            // Returns 1 for a null or empty flag, a missing dictionary or an unknown flag, so
            // unscaled is the default.
            if (!string.IsNullOrEmpty(flag) && m_valScaleDic != null && m_valScaleDic.ContainsKey(flag)) return m_valScaleDic[flag];
            return 1;
        }

    }

}
