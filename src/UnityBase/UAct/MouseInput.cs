/*
 * Polls both mouse buttons and pointer movement on each update and raises click events for
 * presses, releases, holds, double clicks and moves.
 */
namespace UnityBase.UAct
{
    using UnityEngine;

    /// <summary>
    /// 鼠标输入源
    /// </summary>
    public class MouseInput : ClickSource
    {
        /// <summary>
        /// The -1 start times keep a first release from counting as a double click, since Time.time
        /// + 1 exceeds 0.5.
        /// </summary>
        protected float m_fDoubleClickedTimeLimit = 0.5f;
        protected float m_fPreLMouseClickTime = -1;
        protected float m_fPreRMouseClickTime = -1;

        protected Vector3 m_vLastMousePosition;

        public override void UpdateCheck()
        {
            base.UpdateCheck();
            // Down, up and held sit in an else-if chain, so each button reports at most one of
            // them per update.
            if (Input.GetMouseButtonDown(0))
            {
                Event(InputEvtType.LeftMouseDown);
            }
            else if (Input.GetMouseButtonUp(0))
            {
                Event(InputEvtType.LeftMouseUp);
                // Measured between releases: releases at 2.0 and 2.4 seconds raise a double click
                // on the second, and a third at 2.8 raises another, because every release updates
                // the timestamp.
                if ((Time.time - m_fPreLMouseClickTime) <= m_fDoubleClickedTimeLimit)
                {
                    Event(InputEvtType.LeftMouseDoubleClick);
                }
                m_fPreLMouseClickTime = Time.time;
            }
            else if (Input.GetMouseButton(0))
            {
                Event(InputEvtType.LeftMouse);
            }

            if (Input.GetMouseButtonDown(1))
            {
                Event(InputEvtType.RightMouseDown);
            }
            else if (Input.GetMouseButtonUp(1))
            {
                Event(InputEvtType.RightMouseUp);
                if ((Time.time - m_fPreRMouseClickTime) <= m_fDoubleClickedTimeLimit)
                {
                    Event(InputEvtType.RightMouseDoubleClick);
                }
                m_fPreRMouseClickTime = Time.time;
            }
            else if (Input.GetMouseButton(1))
            {
                Event(InputEvtType.RightMouse);
            }

            if (GetMouseMoveDelta() != Vector3.zero)
            {
                Event(InputEvtType.MouseMove);
            }
        }

        /// <summary>
        /// 获取移动数据
        /// </summary>
        /// <returns></returns>
        public virtual Vector3 GetMouseMoveDelta()
        {
            // Also stores the current position, so any other caller consumes the delta that
            // UpdateCheck would have seen.
            Vector3 curMouseMove = Input.mousePosition - m_vLastMousePosition;
            m_vLastMousePosition = Input.mousePosition;
            return curMouseMove;
        }
    }
}
