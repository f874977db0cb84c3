/*
 * Drives a Unity legacy Animation on its owning AnimationObject. Each play request cross-fades to
 * a named state, moves the current name and state into the previous slots, and raises start and
 * change events through the owner's event controller. When the owner has no Animation yet, the
 * last request is stored instead, then replayed one frame after the main body attaches, after
 * which the speed factor is applied again. Update polls the current state and raises one end event
 * once that state is disabled. Added must run before any play call, because it fetches the owner
 * and subscribes the handlers that Removed unsubscribes.
 */
using UnityEngine;
using SceneBase.Components;
using SceneBase;
using UnityBase;
using UnityBase.Timer;

namespace Game.Scene.Ani
{
    /// <summary>
    /// 默认使用unity原生animation做为动画
    /// </summary>
    public class AnimationComp : FrameComponent
    {
        /// <summary>
        /// 播放动画物件
        /// </summary>
        protected AnimationObject m_AnimObject;

        /// <summary>
        /// 动画名
        /// </summary>
        protected string m_AnimName = "";

        /// <summary>
        /// This field, m_TryWrapMode, m_TryClearPreAnim, m_TryAnimName and m_speed hold the last
        /// request made while the owner had no Animation; RePlayerAnimation reads them back.
        /// </summary>
        private float m_fTryFadeTime = 0.0f;

        private WrapMode m_TryWrapMode = WrapMode.Default;

        private bool m_TryClearPreAnim;

        private string m_TryAnimName = "";

        /// <summary>
        /// 缓存当前的动画状态
        /// </summary>
        protected AnimationState m_CurAnimState = null;

        /// <summary>
        /// 上一个的动画状态
        /// </summary>
        protected AnimationState m_PreAnimState = null;

        /// <summary>
        /// 是否锁定动画（角色逻辑死亡但是动画播放未完成）
        /// </summary>
        protected bool m_bLockAnimation = false;

        /// <summary>
        /// 当先暂存的动画状态
        /// </summary>
        AnimationState m_curQueuedAnimationState;

        /// <summary>
        /// 暂存的动画播放速度
        /// </summary>
        private float m_speed = 1;

        /// <summary>
        /// 上一个播放的动画名
        /// </summary>
        protected string m_PreAnimName = "";

        /// <summary>
        /// 动画播放的速度系数
        /// </summary>
        protected float m_AniSpeed = 1.0f;

        /// <summary>
        /// 动画是否处于反向播放状态
        /// </summary>
        protected bool m_bIsPlayback = false;

        public AnimationComp()
        {
            compName = "AnimationComp";
        }

        public override void ResetData()
        {
            base.ResetData();
        }

        #region 事件处理
        /// <param name="value">MainBody.transform</param>
        /// <param name="attachParam">null</param>
        private void OnMainBodyAttached(object value, object attachParam)
        {
            // The replay is not run inside the attach event but scheduled through the timer
            // manager for the next frame.
            GI.timerMgr.DoFrameNext(RePlayAnimation, null, 0, true, false);
        }

        /// <summary>
        /// 当模型资源加载完，重新播放动画（此时动画组件已加载完成）
        /// </summary>
        /// <param name="timer"></param>
        /// <param name="paramList"></param>
        private void RePlayAnimation(TimerHandler timer, object paramList)
        {
            // The stored request is replayed first and m_AniSpeed is applied to every state
            // afterwards, so a speed factor set before the clip existed still takes effect.
            RePlayerAnimation();

            ReSetPlayAnimationSpeed();
        }


        protected virtual void AnimationEnd(AnimationObject anim, string nowName, string preName, WrapMode preWrapMode)
        {
        }

        protected virtual void AnimationStart(AnimationObject anim, string nowName, string newName)
        {
        }

        private void OnAnimationEnd(object value, object param)
        {
            // value must be an AniEventData; any other type makes data null and the field access
            // below throws.
            AniEventData data = value as AniEventData;
            AnimationEnd(data.animObj, data.nowAnimName, data.preAnimName, data.preWrapMode);
        }

        private void OnAnimationStart(object value, object param)
        {
            AniEventData data = value as AniEventData;
            AnimationStart(data.animObj, data.preAnimName, data.nowAnimName);
        }
        #endregion

        public override void Added()
        {
            base.Added();

            // The owner must be an AnimationObject, or m_AnimObject is null and the subscriptions
            // below throw.
            m_AnimObject = owner as AnimationObject;
            m_AnimObject.evtCtrl.On((int)E_Ani.MainBodyAttach, OnMainBodyAttached);
            m_AnimObject.evtCtrl.On((int)E_Ani.AnimationStart, OnAnimationStart);
            m_AnimObject.evtCtrl.On((int)E_Ani.AnimationEnd, OnAnimationEnd);

        }


        public override void Update()
        {
            //播放逻辑，当状态机关闭时，认为动画已经播放完
            //当动画是强制Stop掉时应该也是播放完了
            if (m_AnimObject.mainBody != null && m_AnimObject.GetAnimation() != null && m_CurAnimState != null && m_CurAnimState.enabled == false)
            {
                // The wrap mode reported with the end event comes from the previous state, not the
                // one that finished, and is Default when there was no previous state.
                WrapMode wrapModeTmp = WrapMode.Default;
                var lastAniState = m_PreAnimState;
                if (lastAniState != null) { wrapModeTmp = lastAniState.wrapMode; }
                // Cleared before the event, so the end is raised once and a play from a listener is kept.
                m_CurAnimState = null;
                m_AnimObject.evtCtrl.Event((int)E_Ani.AnimationEnd, GBEventData.G(m_AnimObject, preAnimName, animName, wrapModeTmp));
            }
        }
        public override void Removed()
        {
            m_AnimObject.evtCtrl.Off((int)E_Ani.MainBodyAttach, OnMainBodyAttached);
            m_AnimObject.evtCtrl.Off((int)E_Ani.AnimationStart, OnAnimationStart);
            m_AnimObject.evtCtrl.Off((int)E_Ani.AnimationEnd, OnAnimationEnd);

            // Every cached name and state is cleared, so the component holds no stale state if it
            // is added again.
            this.m_TryAnimName = string.Empty;
            this.m_PreAnimName = string.Empty;
            this.m_AnimName = string.Empty;
            this.m_fTryFadeTime = 0.0f;
            this.m_TryWrapMode = WrapMode.Default;
            this.m_TryClearPreAnim = false;
            this.m_CurAnimState = null;
            this.m_PreAnimState = null;
            this.m_bLockAnimation = false;
            this.m_curQueuedAnimationState = null;


            // Clears the RePlayAnimation timer before m_AnimObject is set to null.
            GI.timerMgr.ClearUpdateTimer(RePlayAnimation);
            m_AnimObject = null;

            base.Removed();
        }

        #region 动画播放接口

        public string animName
        {
            set { m_AnimName = value; }
            get { return m_AnimName; }
        }

        /// <summary>
        /// 获取上一个播放的动作名
        /// </summary>
        public string preAnimName { get { return m_PreAnimName; } }

        /// <summary>
        /// 动作是否被锁定，可以用来锁定一个动作之后同时追加某次动作信息
        /// </summary>
        public bool lockAnimation { set { m_bLockAnimation = value; } get { return m_bLockAnimation; } }

        /// <summary>
        /// 获取/设置当前排队播放的动画状态
        /// </summary>
        public AnimationState CurQueuedAnimationState
        {
            get { return m_curQueuedAnimationState; }
            set { m_curQueuedAnimationState = value; }
        }

        /// <summary>
        /// 播放循环动画
        /// </summary>
        /// <param name="sName">动作名</param>
        /// <param name="fFadeTime">动画混合叠加时间</param>
        /// <param name="ClearPreAnim">是否清除之前播放的动画内容</param>
        public virtual void PlayLoopAnimation(string sName, float fFadeTime, bool ClearPreAnim = false)
        {
            // Forwarded straight to the owner; none of this component's names, states or speeds
            // are updated here.
            m_AnimObject.PlayLoopAnimation(sName, fFadeTime, ClearPreAnim);
        }

        /// <summary>
        /// 播放普通动画
        /// </summary>
        /// <param name="sName">动作名</param>
        /// <param name="fFadeTime">动画混合叠加时间</param>
        /// <param name="wrapMode"></param>
        /// <param name="ClearPreAnim">是否清除之前播放的动画内容</param>
        /// <param name="speed"></param>
        public virtual void PlayAnimation(string sName, float fFadeTime, WrapMode wrapMode = WrapMode.Default, bool ClearPreAnim = false, float speed = 1.0f)
        {
            // An empty name or a locked animation drops the request completely; it is not even
            // stored for a later replay.
            if (string.IsNullOrEmpty(sName)) { return; }

            //如果封锁动画则返回
            if (m_bLockAnimation) { return; }
            // Any forward play leaves reverse mode, so later replays and speed updates use a
            // positive speed.
            m_bIsPlayback = false;


            if (m_AnimObject.GetAnimation() == null) //如果动画object还没有资源，暂存，资源加载完再播
            {
                m_TryAnimName = sName;
                m_fTryFadeTime = fFadeTime;
                m_TryWrapMode = wrapMode;
                m_TryClearPreAnim = ClearPreAnim;
                m_speed = speed;
                return;
            }

            // A name the Animation does not contain raises AniStateIsNull and leaves all names and
            // states unchanged.
            if (m_AnimObject.GetAnimation()[sName] == null)
            {
                m_AnimObject.evtCtrl.Event((int)E_Ani.AniStateIsNull, GBEventData.G(m_AnimObject, sName));
                return;
            }

            //动作名相同且动画在播放中，修改wrapMode
            if (m_AnimName == sName && m_CurAnimState != null)
            {
                // With ClearPreAnim the same clip is restarted at once through CrossFadeQueued
                // with PlayNow, and the returned queued state is kept in
                // m_curQueuedAnimationState.
                if (ClearPreAnim)
                {
                    m_PreAnimState = m_CurAnimState;
                    m_CurAnimState = m_AnimObject.GetAnimation()[sName];
                    m_AnimObject.evtCtrl.Event((int)E_Ani.AnimationStart, GBEventData.G(m_AnimObject, sName, sName, m_AnimObject.GetAnimation()[sName].wrapMode));
                    m_curQueuedAnimationState = m_AnimObject.GetAnimation().CrossFadeQueued(sName, fFadeTime, QueueMode.PlayNow);//有可能只是想切换一下循环模式，所以最前要播一下
                    m_AnimObject.evtCtrl.Event((int)E_Ani.AniChange, GBEventData.G(m_AnimObject, sName, sName, wrapMode, ClearPreAnim, fFadeTime, QueueMode.PlayNow));
                    if (wrapMode != WrapMode.Default)
                    {
                        m_CurAnimState.wrapMode = wrapMode;
                    }
                }
                else
                {
                    // Without ClearPreAnim the running state is changed in place: its wrap mode is
                    // overwritten even with Default, its speed is set, and Play is called with no
                    // fade.
                    m_CurAnimState.wrapMode = wrapMode;
                    m_CurAnimState.speed = speed;
                    m_AnimObject.GetAnimation().Play(sName);
                }
                return;
            }

            // A different clip: for example, while "run" plays, a call for "attack" leaves
            // m_PreAnimName as "run" and, at the end of this method, m_AnimName as "attack".
            // AnimationStart fires before the fade begins.
            m_PreAnimName = m_AnimName;
            m_PreAnimState = m_CurAnimState;
            m_CurAnimState = m_AnimObject.GetAnimation()[sName];
            m_AnimObject.evtCtrl.Event((int)E_Ani.AnimationStart, GBEventData.G(m_AnimObject, m_AnimName, sName, m_AnimObject.GetAnimation()[sName].wrapMode));

            // ClearPreAnim plays the clip at once through CrossFadeQueued with PlayNow and keeps
            // the queued state; otherwise a plain CrossFade blends from whatever is playing.
            if (ClearPreAnim)
            {
                m_curQueuedAnimationState = m_AnimObject.GetAnimation().CrossFadeQueued(sName, fFadeTime, QueueMode.PlayNow);
            }
            else
            {
                m_AnimObject.GetAnimation().CrossFade(sName, fFadeTime);
            }

            // Default keeps the clip's own wrap mode, while the speed is written on every call.
            if (wrapMode != WrapMode.Default)
            {
                m_CurAnimState.wrapMode = wrapMode;

            }
            m_CurAnimState.speed = speed;
            m_AnimName = sName;
            // The queue mode reported with AniChange follows ClearPreAnim: PlayNow when it is
            // true, CompleteOthers when it is false.
            m_AnimObject.evtCtrl.Event((int)E_Ani.AniChange, GBEventData.G(m_AnimObject, this.preAnimName, this.m_AnimName, wrapMode, ClearPreAnim, fFadeTime, ClearPreAnim ? QueueMode.PlayNow : QueueMode.CompleteOthers));
        }
        /// <summary>
        /// 动画反向播放
        /// </summary>
        /// <param name="sName"></param>
        /// <param name="fFadeTime"></param>
        /// <param name="wrapMode"></param>
        /// <param name="ClearPreAnim"></param>
        /// <param name="speed"></param>
        public void PlayBackAnimation(string sName, float fFadeTime, WrapMode wrapMode = WrapMode.Default, bool ClearPreAnim = false, float speed = 1.0f)
        {
            if (string.IsNullOrEmpty(sName))
            { return; }

            //如果封锁动画则返回
            if (m_bLockAnimation)
            { return; }
            //反向率初始化为第一次播放
            //如果不是第一次播放，判断上次是否要反向
            var isFirst = !m_bIsPlayback;
            // This is set before the early return so a deferred replay goes back through
            // PlayBackAnimation; PlayAnimation clears it again.
            m_bIsPlayback = true;

            if (m_AnimObject.GetAnimation() == null) //如果动画object还没有资源，暂存，资源加载完再播
            {
                m_TryAnimName = sName;

                m_fTryFadeTime = fFadeTime;
                m_TryWrapMode = wrapMode;
                m_TryClearPreAnim = ClearPreAnim;
                m_speed = speed;
                return;
            }

            if (m_AnimObject.GetAnimation()[sName] == null)
            {
                m_AnimObject.evtCtrl.Event((int)E_Ani.AniStateIsNull, GBEventData.G(m_AnimObject, sName));
                return;
            }

            // The clip length is used as the start time, so reverse playback begins at the last
            // frame.
            var length = m_AnimObject.GetClipLength(sName);
            // The named state is made negative before either branch runs; for example, m_AniSpeed
            // 1.5 gives -1.5.
            m_AnimObject.GetAnimation()[sName].speed = -1 * m_AniSpeed;

            //动作名相同且动画在播放中，修改wrapMode
            if (m_AnimName == sName && !isFirst)
            {
                if (ClearPreAnim)
                {
                    m_PreAnimState = m_CurAnimState;
                    m_CurAnimState = m_AnimObject.GetAnimation()[sName];
                    m_AnimObject.evtCtrl.Event((int)E_Ani.AnimationStart, GBEventData.G(m_AnimObject, sName, sName, m_AnimObject.GetAnimation()[sName].wrapMode));
                    m_AnimObject.GetAnimation()[sName].time = length;
                    m_AnimObject.GetAnimation().CrossFade(sName, fFadeTime);
                    m_AnimObject.evtCtrl.Event((int)E_Ani.AniChange, GBEventData.G(m_AnimObject, sName, sName, wrapMode, ClearPreAnim, fFadeTime, QueueMode.PlayNow));
                    if (wrapMode != WrapMode.Default)
                    {
                        m_CurAnimState.wrapMode = wrapMode;
                    }
                }
                return;
            }

            m_PreAnimName = m_AnimName;
            m_PreAnimState = m_CurAnimState;
            m_CurAnimState = m_AnimObject.GetAnimation()[sName];
            // For a new clip the per-call speed is combined with the factor; for example, speed 2
            // and m_AniSpeed 1.5 give -3.
            m_CurAnimState.speed = -speed * m_AniSpeed;
            m_AnimObject.evtCtrl.Event((int)E_Ani.AnimationStart, GBEventData.G(m_AnimObject, m_AnimName, sName, m_AnimObject.GetAnimation()[sName].wrapMode));
            // Without a clip, the names, states and events are still updated, but nothing is
            // played.
            if (m_AnimObject.GetAnimation().GetClip(sName) != null)
            {
                // Time 0 means the clip is at its start. Any other time is kept, so a reverse play
                // resumes from the current position.
                if (m_AnimObject.GetAnimation()[sName].time == 0)
                {
                    // 初始值设置为动画结束的位置，即反向帧动画的起始位置
                    m_AnimObject.GetAnimation()[sName].time = length;
                }
                m_AnimObject.GetAnimation().CrossFade(sName, fFadeTime);
                if (wrapMode != WrapMode.Default)
                {
                    m_CurAnimState.wrapMode = wrapMode;
                }
            }
            m_AnimName = sName;
            // AniChange here always reports ClearPreAnim as false and the queue mode as
            // CompleteOthers, whatever was passed in.
            m_AnimObject.evtCtrl.Event((int)E_Ani.AniChange, GBEventData.G(m_AnimObject, this.m_PreAnimName, this.m_AnimName, wrapMode, false, fFadeTime, QueueMode.CompleteOthers));
        }

        /// <summary>
        /// 重播当前动作
        /// </summary>
        public void RePlayerAnimation()
        {
            // Nothing is replayed unless a request was stored while the Animation was missing.
            // m_TryAnimName is cleared only in Removed, so each later call replays that same
            // request.
            if (string.IsNullOrEmpty(m_TryAnimName))
            { return; }

            // m_bIsPlayback chooses the reverse or the forward path, matching the kind of request
            // that was stored.
            if (m_bIsPlayback)
            {
                PlayBackAnimation(m_TryAnimName, m_fTryFadeTime, m_TryWrapMode, m_TryClearPreAnim, m_speed);
                return;
            }
            PlayAnimation(m_TryAnimName, m_fTryFadeTime, m_TryWrapMode, m_TryClearPreAnim, m_speed);
        }

        public virtual float GetPlayAnimationSpeed()
        {
            if (m_bIsPlayback)
            {
                // In reverse mode the factor is negated; for example, 1.5 becomes -1.5.
                return m_AniSpeed * -1;
            }
            else
            {
                return m_AniSpeed;
            }
        }

        /// <summary>
        /// 设置动画播放速度
        /// </summary>
        /// <param name="fSpeedFactor"></param>
        public virtual void SetPlayAnimationSpeed(float fSpeedFactor)
        {
            // Negative factors are ignored. Zero is accepted and sets every state's speed to zero.
            if (fSpeedFactor < 0)
            { return; }

            // The factor is stored before the null checks, so it still applies when
            // ReSetPlayAnimationSpeed runs after the body loads.
            m_AniSpeed = fSpeedFactor;

            if (m_AnimObject == null)
            { return; }

            var animation = m_AnimObject.GetAnimation();
            if (animation == null)
            { return; }

            foreach (AnimationState state in animation)
            {
                // In reverse mode every state gets the negative factor, so a reverse play keeps its
                // direction.
                state.speed = GetPlayAnimationSpeed();
            }
        }

        /// <summary>
        /// 重新应用当前的动画播放速度
        /// </summary>
        public virtual void ReSetPlayAnimationSpeed()
        {
            // Writes m_AniSpeed to every state, which replaces any per-call speed that
            // PlayAnimation or PlayBackAnimation set.
            SetPlayAnimationSpeed(m_AniSpeed);
        }
        #endregion
    }
}
