/*
 * Polls a list of registered keys on each update and raises key events through the input manager.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityBase.UAct
{
    /// <summary>
    /// 键盘按键输入源
    /// </summary>
    public class KeyInput : KeySource
    {
        //存储需要监听的按键
        protected List<KeyCode> m_ltCodes = new List<KeyCode>();

        /// <summary>
        /// While set, UpdateCheck reports nothing.
        /// </summary>
        protected bool m_bIsLock;
        public virtual void AddKeyCodeListen(KeyCode code)
        {
            // A key already in the list is not added twice.
            if (m_ltCodes.IndexOf(code) >= 0)
                return;
            m_ltCodes.Add(code);
        }

        public virtual void RemoveCodeListen(KeyCode code)
        {
            m_ltCodes.Remove(code);
        }

        public override void UpdateCheck()
        {
            base.UpdateCheck();
            if (m_bIsLock)
                return;
            // The three checks are independent, so a key pressed this update can raise both
            // KeyDown and KeyEvt, since GetKey is also true on that update.
            for (int i = m_ltCodes.Count -1 ;i >=0;--i)
            {
                KeyCode code = m_ltCodes[i];
                if (Input.GetKeyDown(code))
                    Event(InputEvtType.KeyDown, code);

                if (Input.GetKeyUp(code))
                    Event(InputEvtType.KeyUp, code);

                if (Input.GetKey(code))
                    Event(InputEvtType.KeyEvt, code);
            }
        }
    }
}
