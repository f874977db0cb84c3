// Stand-in for UnityEngine.UI.Toggle: an on/off Selectable raising onValueChanged when isOn changes.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }

        public ToggleEvent onValueChanged = new ToggleEvent();

        [SerializeField] bool m_IsOn;

        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                if (m_IsOn == value)
                    return;
                // Unity's setter also updates the toggle group and the checkmark graphic.
                m_IsOn = value;
                onValueChanged.Invoke(m_IsOn);
            }
        }
    }
}
