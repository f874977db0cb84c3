/*
 * Routes Unity EventSystem pointer, drag and selection callbacks, plus Toggle and ScrollRect value
 * changes, to callbacks registered per EUIMessage on the same GameObject. Registrations live in a
 * dictionary of lists whose entries come from a pool and return to it when a message is removed or
 * everything is cleared. Each pointer override forwards its event data to OnEvent, which calls the
 * message's listeners with the GameObject, that data and the parameter stored at registration. A
 * long press works in two steps: OnPointerDown records the start time, and Update raises Press
 * once the threshold passes, unless pointer up or exit cancels it first. Get finds or adds the
 * component.
 */
using UnityBase.ObjPool;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace CustomUI
{
    /// <summary>
    /// 按键监听脚本
    /// </summary>
    public class UIEventTrigger : EventTrigger
    {
        /// <summary>
        /// 长按触发的阈值时间
        /// </summary>
        private float m_PressDurationTime = 0.5f;

        /// <summary>
        /// 按键消息监听方法列表
        /// </summary>
        Dictionary<EUIMessage, List<UIListenData>> m_Dic = new Dictionary<EUIMessage, List<UIListenData>>();

        /// <summary>
        /// 监听结构体对象池
        /// </summary>
        ObjPool<UIListenData> m_Pool = new ObjPool<UIListenData>(128);

        /// <summary>
        /// 长按检测：是否按下中
        /// </summary>
        private bool m_IsPointerDown = false;

        /// <summary>
        /// 长按检测：是否已触发当前长按
        /// </summary>
        private bool m_IsPressTriggered = false;

        /// <summary>
        /// 长按检测：按下开始时间
        /// </summary>
        private float m_LastPressStartTime = 0f;

        // ========== 监听回调处理 ==========

        /// <summary>
        /// 检测长按
        /// </summary>
        private void Update()
        {
            // Fires at most once per press, because only OnPointerDown clears m_IsPressTriggered.
            // With the 0.5 s threshold, a press at Time.time 3.0 raises Press on the first frame
            // at or after 3.5, unless OnPointerUp or OnPointerExit has already cleared
            // m_IsPointerDown. Press listeners receive null as event data.
            if (m_IsPointerDown && !m_IsPressTriggered)
            {
                if (Time.time - m_LastPressStartTime >= m_PressDurationTime)
                {
                    m_IsPressTriggered = true;
                    OnEvent(EUIMessage.Press, null);
                }
            }
        }

        private void OnDestroy()
        {
            ClearEvent();
        }

        /// <summary>
        /// 获取监听脚本
        /// </summary>
        public static UIEventTrigger Get(Transform tran)
        {
            UIEventTrigger com = tran.GetComponent<UIEventTrigger>();
            // Reuses an existing component, so repeated calls on the same Transform share one
            // listener table.
            if (com == null)
            {
                com = tran.gameObject.AddComponent<UIEventTrigger>();
            }

            return com;
        }

        /// <summary>
        /// 添加监听
        /// </summary>
        public void AddEvent(EUIMessage msg, OnUIEventCallBackFunc func, object param)
        {
            if (!m_Dic.ContainsKey(msg))
            {
                m_Dic[msg] = new List<UIListenData>();
            }

            // Duplicates are checked by delegate equality within one message, so the same method
            // can still be registered for different messages. A repeat is logged and ignored, and
            // the first param is kept.
            var hasData = m_Dic[msg].Exists(x => x.func == func);
            if (hasData)
            {
                GI.Log($"AddEvent EUIMessage {msg} is have same func");
                return;
            }

            var data = m_Pool.GetObj();
            data.func = func;
            data.param = param;

            m_Dic[msg].Add(data);
            // 添加监听事件
            if (msg == EUIMessage.ValueChanged && m_Dic[msg].Count == 1)
            {
                // The Toggle/ScrollRect hook is installed only when the first ValueChanged
                // listener arrives, so the component subscribes once however many listeners share
                // it.
                AddValueChange();
            }
        }

        /// <summary>
        /// 删除监听
        /// </summary>
        public void RemoveEvent(EUIMessage msg)
        {
            List<UIListenData> datas = null;
            if (m_Dic.TryGetValue(msg, out datas))
            {
                // Removes every listener for this message at once, not a single callback. For
                // ValueChanged the component hook is dropped first, so later value changes no
                // longer reach OnEvent.
                if (msg == EUIMessage.ValueChanged)
                {
                    RemoveValueChange();
                }

                for (int i = 0, count = datas.Count; i < count; i++)
                {
                    m_Pool.RecycleObj(datas[i]);
                }

                // Dropping the key lets a later AddEvent create a fresh list, which for
                // ValueChanged installs the hook again.
                m_Dic.Remove(msg);
            }
            else
            {
                GI.Log($"RemoveEvent EUIMessage {msg} is not find");
            }
        }

        /// <summary>
        /// 转发 自身监听方法
        /// </summary>
        public void OnEvent(EUIMessage msg, object eventData)
        {
            if (!m_Dic.ContainsKey(msg))
                return;

            List<UIListenData> datas = null;
            if (m_Dic.TryGetValue(msg, out datas))
            {
                // The count is read once, so listeners appended to this message during dispatch
                // are not called until the next event.
                for (int i = 0, count = datas.Count; i < count; i++)
                {
                    if (datas[i].func != null)
                        datas[i].func(gameObject, eventData, datas[i].param);
                }
            }
        }

        public void ClearEvent()
        {
            if ( m_Dic == null )
                return;

            // ValueChanged is unhooked before the table is emptied, because afterwards the key
            // test could no longer show whether the hook was installed.
            if (m_Dic.ContainsKey(EUIMessage.ValueChanged))
            {
                RemoveValueChange();
            }

            var enumerator = m_Dic.Keys.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var key = enumerator.Current;
                var list = m_Dic[key];
                var e = list.GetEnumerator();
                while (e.MoveNext())
                {
                    m_Pool.RecycleObj(e.Current);
                }
            }

            // The dictionary stays, so listeners can be added again after a clear.
            m_Dic.Clear();
        }

        //================================================
        public override void OnPointerClick(PointerEventData eventData)
        {
            OnEvent(EUIMessage.Click, eventData);
        }

        public override void OnPointerDown(PointerEventData eventData)
        {
            // Every down resets the flags and the start time, so each new press can raise Press
            // again.
            m_IsPointerDown = true;
            m_IsPressTriggered = false;
            m_LastPressStartTime = Time.time;
            OnEvent(EUIMessage.Down, eventData);
        }

        public override void OnPointerEnter(PointerEventData eventData)
        {
            OnEvent(EUIMessage.Enter, eventData);
        }

        public override void OnPointerExit(PointerEventData eventData)
        {
            // Leaving the element counts as a release for long-press purposes, so moving off
            // before the threshold cancels Press.
            m_IsPointerDown = false;
            OnEvent(EUIMessage.Exit, eventData);
        }

        public override void OnPointerUp(PointerEventData eventData)
        {
            m_IsPointerDown = false;
            OnEvent(EUIMessage.Up, eventData);
        }

        public override void OnScroll(PointerEventData eventData)
        {
            OnEvent(EUIMessage.Scroll, eventData);
        }

        public override void OnBeginDrag(PointerEventData eventData)
        {
            OnEvent(EUIMessage.BeginDrag, eventData);
        }

        public override void OnDrag(PointerEventData eventData)
        {
            OnEvent(EUIMessage.Drag, eventData);
        }

        public override void OnEndDrag(PointerEventData eventData)
        {
            OnEvent(EUIMessage.EndDrag, eventData);
        }

        public override void OnSelect(BaseEventData eventData)
        {
            OnEvent(EUIMessage.Select, eventData);
        }

        public override void OnUpdateSelected(BaseEventData eventData)
        {
            OnEvent(EUIMessage.UpdateSelect, eventData);
        }

        // ========== 数值改变回调 ==========

        /// <summary>
        /// Toggle状态改变回调
        /// </summary>
        private void OnValueChanged(bool isOn)
        {
            // Toggle passes its new isOn state as the event data, boxed.
            OnEvent(EUIMessage.ValueChanged, isOn);
        }

        /// <summary>
        /// ScrollRect状态改变回调
        /// </summary>
        private void OnValueChanged(Vector2 v2)
        {
            // ScrollRect passes its normalized scroll position as a Vector2.
            OnEvent(EUIMessage.ValueChanged, v2);
        }

        // ========== 内部处理 ==========

        /// <summary>
        /// 添加数值改变监听
        /// </summary>
        private void AddValueChange()
        {
            // If a Toggle and a ScrollRect are both present, both are hooked. The OnValueChanged
            // overload is picked by each event's argument type.
            var com = gameObject.GetComponent<Toggle>();
            if (com != null)
            {
                com.onValueChanged.AddListener(OnValueChanged);
            }

            var slider = gameObject.GetComponent<ScrollRect>();
            if (slider != null)
            {
                slider.onValueChanged.AddListener(OnValueChanged);
            }
        }

        /// <summary>
        /// 移除数值改变监听
        /// </summary>
        private void RemoveValueChange()
        {
            var com = gameObject.GetComponent<Toggle>();
            if (com != null)
            {
                com.onValueChanged.RemoveListener(OnValueChanged);
            }

            var slider = gameObject.GetComponent<ScrollRect>();
            if (slider != null)
            {
                slider.onValueChanged.RemoveListener(OnValueChanged);
            }
        }
    }
}
