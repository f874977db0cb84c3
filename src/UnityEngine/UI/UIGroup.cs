using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Group of UIGroupElement: an element turning on turns the others off. Unless allowSwitchOff,
    /// the element that is on cannot be turned off (UIGroupElement.Set asks AnyTogglesOn).
    /// </summary>
    public class UIGroup : UIBehaviour
    {
        [SerializeField]
        private bool m_AllowSwitchOff = false;
        public bool allowSwitchOff { get { return m_AllowSwitchOff; } set { m_AllowSwitchOff = value; } }

        private List<UIGroupElement> m_Toggles = new List<UIGroupElement>();

        protected UIGroup()
        {
        }

        /// <summary>
        /// 其它元素全部关闭
        /// </summary>
        public void NotifyToggleOn(UIGroupElement toggle)
        {
            for (int i = 0; i < m_Toggles.Count; i++)
            {
                if (m_Toggles[i] == toggle)
                    continue;

                m_Toggles[i].isOn = false;
            }
        }

        public void UnregisterToggle(UIGroupElement toggle)
        {
            if (m_Toggles.Contains(toggle))
                m_Toggles.Remove(toggle);
        }

        public void RegisterToggle(UIGroupElement toggle)
        {
            if (!m_Toggles.Contains(toggle))
                m_Toggles.Add(toggle);
        }

        public bool AnyTogglesOn()
        {
            return m_Toggles.Find(x => x.isOn) != null;
        }
    }
}
