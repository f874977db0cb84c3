// Stand-in for UnityEngine.UI.Selectable: interactable flag, transition kind and colours, target
// graphic; on enable and on a property change it shows its state (Normal or Disabled; the pointer
// states come from subclasses) by tinting the target graphic.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
        public enum Transition
        {
            None = 0,
            ColorTint = 1,
            SpriteSwap = 2,
            Animation = 3
        }

        protected enum SelectionState
        {
            Normal = 0,
            Highlighted = 1,
            Pressed = 2,
            Disabled = 3
        }

        [SerializeField] Transition m_Transition = Transition.ColorTint;
        [SerializeField] ColorBlock m_Colors = ColorBlock.defaultColorBlock;
        [SerializeField] bool m_Interactable = true;
        [SerializeField] Graphic m_TargetGraphic;

        public Transition transition
        {
            get { return m_Transition; }
            set
            {
                if (m_Transition == value)
                    return;
                m_Transition = value;
                OnSetProperty();
            }
        }

        public ColorBlock colors
        {
            get { return m_Colors; }
            set
            {
                // No equality check in this stub, unlike Unity, so each assignment calls
                // OnSetProperty.
                m_Colors = value;
                OnSetProperty();
            }
        }

        public bool interactable
        {
            get { return m_Interactable; }
            set
            {
                if (m_Interactable == value)
                    return;
                m_Interactable = value;
                OnSetProperty();
            }
        }

        public Graphic targetGraphic
        {
            get { return m_TargetGraphic; }
            set
            {
                if (m_TargetGraphic == value)
                    return;
                m_TargetGraphic = value;
                OnSetProperty();
            }
        }

        public virtual bool IsInteractable()
        {
            // Ignores canvas groups; Unity also returns false when a parent CanvasGroup has
            // interactable off.
            return m_Interactable;
        }

        protected SelectionState currentSelectionState
        {
            get { return IsInteractable() ? SelectionState.Normal : SelectionState.Disabled; }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            DoStateTransition(currentSelectionState, true);
        }

        protected override void OnDisable()
        {
            InstantClearState();
            base.OnDisable();
        }

        void OnSetProperty()
        {
            DoStateTransition(currentSelectionState, false);
        }

        protected virtual void InstantClearState()
        {
            if (m_Transition == Transition.ColorTint)
                StartColorTween(Color.white, true);
        }

        protected virtual void DoStateTransition(SelectionState state, bool instant)
        {
            // Only ColorTint acts in this stub; in Unity, SpriteSwap sets the target Image's
            // sprite and Animation fires triggers on the Animator.
            if (!gameObject.activeInHierarchy || m_Transition != Transition.ColorTint)
                return;
            Color tint;
            switch (state)
            {
                case SelectionState.Highlighted: tint = m_Colors.highlightedColor; break;
                case SelectionState.Pressed: tint = m_Colors.pressedColor; break;
                case SelectionState.Disabled: tint = m_Colors.disabledColor; break;
                default: tint = m_Colors.normalColor; break;
            }
            StartColorTween(tint * m_Colors.colorMultiplier, instant);
        }

        void StartColorTween(Color targetColor, bool instant)
        {
            if (m_TargetGraphic == null)
                return;
            m_TargetGraphic.CrossFadeColor(targetColor, instant ? 0f : m_Colors.fadeDuration, true, true);
        }
    }
}
