/*
 * Base for selectable UI elements that hold an on/off value and can join a UIGroup. Setting the
 * value goes through Set. Set stores the value, lets an active group force it back on or be told
 * that it turned on, and then raises onValueChanged. Group membership is set up again on enable
 * and dropped on disable through SetToggleGroup, and assigning the group property moves the
 * element between groups. State changes pick a color from the Selectable color block and pass
 * color-tint transitions to SetColorTween, which subclasses override.
 */
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
namespace UnityEngine.UI
{
    public abstract class UIGroupElement : Selectable 
    {
        [SerializeField] 
        protected UIGroup m_Group;

        [System.NonSerialized]
        public static string defaultClickSound = "UI_Click";
        [SerializeField]
        protected bool _enableClickSound = true;
        public bool enableClickSound { get { return _enableClickSound; } set { _enableClickSound = value; } }
        public string clickSound { get; set; }
        public UIGroup group
        {
            get { return m_Group; }
            set {
                // Always replaces the stored group, unlike the enable and disable paths, which
                // pass false and keep the reference.
                SetToggleGroup(value, true);
            }
        }
        public class ButtonClickedEvent : UnityEvent { }
        public class ToggleEvent : UnityEvent<bool> { }

        /// <summary>
        /// Created on first read of onClick and null until then, so code that raises it checks for
        /// null first.
        /// </summary>
        protected UIGroupElement.ButtonClickedEvent m_ClickEvent = null;
        protected UIGroupElement.ToggleEvent m_ToggleEvent = null;
        public UIGroupElement.ButtonClickedEvent onClick
        {
            get
            {
                if (m_ClickEvent == null)
                {
                    m_ClickEvent = new UIGroupElement.ButtonClickedEvent();
                }
                return m_ClickEvent;
            }
        }
        public UIGroupElement.ToggleEvent onValueChanged
        {
            get
            {
                if (m_ToggleEvent == null)
                {
                    m_ToggleEvent = new UIGroupElement.ToggleEvent();
                }
                return m_ToggleEvent;
            }
        }
        [SerializeField]
        [Tooltip("Is the toggle currently on or off?")]
        protected bool m_IsOn;
        public virtual bool isOn { get { return m_IsOn; } set { Set(value); } }
        /// <summary>
        /// Changes the value without raising onValueChanged, whereas the isOn setter raises it.
        /// </summary>
        public virtual void SetValue(bool value)
        {
            Set(value, false);
        }
        protected void Set(bool value)
        {
            Set(value, true);
        }
        protected virtual void Set(bool value, bool sendCallback)
        {
            // An unchanged value returns early, so no group notification or callback fires.
            if (m_IsOn == value)
                return;

            // if we are in a group and set to true, do group logic
            m_IsOn = value;
            if (m_Group != null && IsActive())
            {
                // Example: in an active group that does not allow switching off and reports no
                // toggle on, Set(false, true) on an element that is on puts it back to true,
                // notifies the group, and invokes onValueChanged with true, not false.
                if (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff))
                {
                    m_IsOn = true;
                    m_Group.NotifyToggleOn(this);
                }
            }

            // Listeners run only if onValueChanged has been read at least once, because the event
            // is created in that accessor.
            if (sendCallback && m_ToggleEvent != null && m_ToggleEvent != null)
                m_ToggleEvent.Invoke(m_IsOn);
        }
        /// <summary>
        /// Unregisters from the current group before anything else, then registers with the
        /// resulting group only while the element is active.
        /// </summary>
        protected void SetToggleGroup(UIGroup newGroup, bool setMemberValue)
        {
            UIGroup oldGroup = m_Group;
            if (m_Group != null)
                m_Group.UnregisterToggle(this);

            // With setMemberValue false the stored group is kept. OnDisable passes null and still
            // leaves the reference in place, so OnEnable can register with the same group again.
            if (setMemberValue)
                m_Group = newGroup;

            if (m_Group != null && IsActive())
                m_Group.RegisterToggle(this);

            // Only tell the group that we are on after everything is set up.
            // Otherwise the NotifyToggleOn() call will invoke ValueChanged on all the toggles,
            // and then set variables on subsequent toggles before they are ready to deal with the calls.
            if (m_Group != null && newGroup != oldGroup && newGroup != null && isOn && IsActive())
                m_Group.NotifyToggleOn(this);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Passes the stored group and false, which re-registers the element without replacing
            // the reference.
            SetToggleGroup(m_Group, false);
        }
        protected override void OnDisable()
        {
            // Removes the element from its group but keeps the m_Group reference for the next
            // enable.
            SetToggleGroup(null, false);
            base.OnDisable();
        }

        protected void PlayClickSound()
        {
        }
        public void SetActive(bool active)
        {
            // Skips the call when the object's own active flag already matches the request.
            if (gameObject.activeSelf==active)
            {
                return;
            }
            gameObject.SetActive(active);
        }

        public void SetSize(float x, float y)
        {
            RectTransform rectTransform = transform as RectTransform;
            // An element without a RectTransform is left unchanged, and GetSize reports 0, 0 for
            // it.
            if (rectTransform == null)
            {
                return;
            }
            rectTransform.sizeDelta = new Vector2(x, y);
        }

        public void GetSize(out float x, out float y)
        {
            RectTransform rectTransform = transform as RectTransform;
            if (rectTransform == null)
            {
                x = 0;
                y = 0;
                return;
            }
            var sizeDelta = rectTransform.sizeDelta;
            x = sizeDelta.x;
            y = sizeDelta.y;
        }
        
        protected override void DoStateTransition(SelectionState state, bool instant)
        {
            Color targetColor;
            // Any state without a listed case falls back to black.
            switch (state)
            {
                case SelectionState.Normal:
                    targetColor = this.colors.normalColor;
                    break;
                case SelectionState.Highlighted:
                    targetColor = this.colors.highlightedColor;
                    break;
                case SelectionState.Pressed:
                    targetColor = this.colors.pressedColor;
                    break;
                case SelectionState.Disabled:
                    targetColor = this.colors.disabledColor;
                    break;
                default:
                    targetColor = Color.black;
                    break;
            }

            // An object that is inactive in the hierarchy gets no transition at all.
            if (gameObject.activeInHierarchy)
            {
                switch (transition)
                {
                    case Transition.ColorTint:
                        // Color tint goes to SetColorTween, scaled by the block's multiplier, in
                        // place of Selectable's own tint. For example, a multiplier of 1 passes
                        // the state color through unchanged.
                        SetColorTween(targetColor * colors.colorMultiplier, instant);
                        break;
                    default:
                        base.DoStateTransition(state, instant);
                        break;
                }
            }
        }
    
        /// <summary>
        /// Override this method to implement a different state transition
        /// </summary>
        /// <param name="targetColor">Target color.</param>
        /// <param name="instant">If set to <c>true</c> instant.</param>
        protected virtual void SetColorTween(Color targetColor, bool instant)
        {
        }
        
    }


}
