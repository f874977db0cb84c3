/*
 * Holds the input sources and polls them from a repeating frame timer registered in Init. What the
 * sources report goes into two private event controllers, one for clicks and one for keys: sources
 * call EventClick or EventKey, and listeners subscribe with OnClick or OnKey. Each key event id
 * combines a key code with an event type. Subscribing and unsubscribing also tell the keyInput
 * source which keys to poll.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityBase.UAct
{
    //输入管理类
    public class InputMgr
    {
        /// <summary>
        /// Sources are polled in the order they were added; AddInputSource refuses null and
        /// duplicates.
        /// </summary>
        protected List<IInputSource> m_sources = new List<IInputSource>();

        protected bool m_bHasFocus = true;

        protected UnityBase.Event.EvtCtrl m_clickEvt;//点击类的所有事件，都应以EEVT_CLICK_XXX 的格式在SYS Event 那边注册，并且通过InputMgr中On，Off和Event进行操作
        protected UnityBase.Event.EvtCtrl m_keyEvt;//按键类的所有事件，都应以EKEY_XXX 的格式在SYS Event 那边注册，并且通过InputMgr中On，Off和Event进行操作

        /// <summary>
        /// 最大的事件类型标签，需要将计算键值的偏移设为这个数值
        /// </summary>
        public virtual int maxEvtType
        {
            // Each key code gets this many id slots, so event type numbers must stay below 17 or
            // they spill into the next key's range.
            get { return 17; }
        }

        /// <summary>
        /// 是否启用输入
        /// </summary>
        public bool isEnable = true;

        ///////////////////////////////////////外部和内部使用的接口
        #region 外部/内部使用的接口
        /// <summary>
        /// 初始化
        /// </summary>
        public virtual void Init()
        {
            m_clickEvt = UB.evtMgr.GetFreeEvtCtrl();
            m_keyEvt = UB.evtMgr.GetFreeEvtCtrl();

            // Until Init runs, both controllers are null, so no On, Off or Event call can come
            // before it.
            UB.timerMgr.DoFrameLoop(1f, OnUpdate, null, 0f, true, false);
        }

        /// <summary>
        /// 添加输入源
        /// </summary>
        /// <param name="source"></param>
        public virtual void AddInputSource(IInputSource source)
        {
            if (source == null)
                return;
            if (m_sources.IndexOf(source) >= 0)
                return;

            m_sources.Add(source);
        }

        /// <summary>
        /// 添加输入源
        /// </summary>
        public virtual T AddInputSource<T>() where T : IInputSource , new()
        {
            T source = new T();
            AddInputSource(source);
            return source;
        }

        /// <summary>
        /// 移除输入源
        /// </summary>
        /// <param name="source"></param>
        public virtual void RemoveInputSource(IInputSource source)
        {
            if (source == null)
                return;
            m_sources.Remove(source);
        }

        protected virtual void OnUpdate(object p1, object p2)
        {
            // Bounded by both the starting count and the live count, so removing a source during a
            // callback cannot index past the end, and a source added during it waits for the next
            // update.
            for (int i = 0, imax = m_sources.Count; i < imax && i < m_sources.Count; ++i)
                m_sources[i].UpdateCheck();
        }

        public virtual Vector3 mousePosition
        {
            get
            {
                return Input.mousePosition;
            }
        }
        #endregion


        ////////////////////////////点击响应的接口
        #region 点击响应的接口
        public virtual void OnClick(int typeNum, Event.EvtCallback func, object attachParam = null)
        {
            m_clickEvt.On(typeNum, func, attachParam);
        }

        public virtual void OffClick(InputEvtType type, Event.EvtCallback func)
        {
            OffClick((int)type, func);
        }

        public virtual void OffClick(int typeNum , Event.EvtCallback func)
        {
            m_clickEvt.Off(typeNum, func);
        }

        public virtual void EventClick(IClickSource source,int typeNum, object value = null)
        {
            // Null sources are ignored; listeners receive only typeNum and value, not the source.
            if (source == null)
                return;
            m_clickEvt.Event(typeNum, value);
        }
        #endregion
        ////////////////////////////点击响应的接口

        ////////////////////////////按键响应的接口
        #region 按键响应的接口
        public KeyInput keyInput { get; set; }

        public virtual void OnKey(int typeNum, KeyCode code, Event.EvtCallback func, object attachParam = null)
        {
            // Asks keyInput to start polling the key before subscribing; with no keyInput set,
            // only the subscription is stored.
            TryAddKeyCodeListen(code);

            m_keyEvt.On(CalcKeyEvtID(typeNum, code), func, attachParam);
        }

        public virtual void OffKey(InputEvtType type, KeyCode code, Event.EvtCallback func)
        {
            OffKey((int)type, code, func);
        }

        public virtual void OffKey(int typeNum,KeyCode code, Event.EvtCallback func)
        {
            m_keyEvt.Off(CalcKeyEvtID(typeNum, code), func);

            // Unsubscribing first lets HasKeyCodeEvt see the current state, so polling stops only
            // when no event type of this key has listeners left.
            TryRemoveCodeListen(code);
        }

        public virtual void EventKey(IKeySource source,int typeNum , KeyCode code)
        {
            if (source == null)
                return;
            // Listeners receive the key code as an int.
            m_keyEvt.Event(CalcKeyEvtID(typeNum, code), (int)code);
        }

        /// <summary>
        /// 计算出键值类事件id
        /// </summary>
        protected virtual int CalcKeyEvtID(int typeNum, KeyCode code)
        {
            // For example, with maxEvtType 17, key code 32 and type 3 give 32 * 17 + 3 = 547.
            return ((int)code * maxEvtType) + typeNum;
        }

        /// <summary>
        /// 是否存在按键对应的事件，用于决定是不是需要监听这个按键
        /// </summary>
        public virtual bool HasKeyCodeEvt(KeyCode code)
        {
            // Scans the key's whole block, code * 17 through code * 17 + 16.
            for (int i = (int)code * maxEvtType, imax = i + maxEvtType; i < imax; ++i)
            {
                if (m_keyEvt.HasEvt(i))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 添加按键监听
        /// </summary>
        /// <param name="code"></param>
        public virtual void TryAddKeyCodeListen(KeyCode code)
        {
            if (keyInput != null)
                keyInput.AddKeyCodeListen(code);
        }

        /// <summary>
        /// 移除按键监听
        /// </summary>
        public virtual void TryRemoveCodeListen(KeyCode code)
        {
            if (keyInput != null && !HasKeyCodeEvt(code))
                keyInput.RemoveCodeListen(code);
        }
        #endregion
        ////////////////////////////按键响应的接口

    }
}
