/*
 * Toggle that shows one of three graphics: graphic when off, graphicSelect when on, and
 * graphicDisable, if set, when not interactable. Clicks and submits flip isOn through the base
 * Set. The override then picks the Selectable target graphic and fades the alpha of the child
 * graphics with PlayEffect. SetColorTween tints only the children of the graphic currently shown.
 * ProcessThreeStateText visits the TextMeshPro labels under each graphic with a state number, and
 * the label text and SetNativeSize both use it.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;

namespace UnityEngine.UI
{
    public class UIToggle : UIGroupElement, IPointerClickHandler, ISubmitHandler, ICanvasElement
    {
        public Graphic graphic;
        public Graphic graphicSelect;
        public Graphic graphicDisable;

        /// <summary>
        /// Text to be used as a label for the toggle.
        /// </summary>
        [TextArea(3, 10)]
        [SerializeField]
        protected string m_Text = string.Empty;

        public enum ToggleTransition
        {
            None,
            Fade
        }

        public ToggleTransition toggleTransition = ToggleTransition.Fade;

        protected UIToggle()
        {
        }
        /// <summary>
        /// ICanvasElement rebuild callbacks; this class does no work in them.
        /// </summary>
        public virtual void Rebuild(CanvasUpdate executing)
        {
        }

        public virtual void LayoutComplete()
        {
            
        }

        public virtual void GraphicUpdateComplete()
        {
            
        }
        protected override void OnEnable()
        {
            base.OnEnable();
            // Snaps the visuals to the current value without a fade, after the base has registered
            // the element with its group.
            PlayEffect(true);
        }

        public string text
        {
            get { return m_Text; }
            set
            {
                if (m_Text == value)
                    return;

                m_Text = value;
                // Sends the new text to the labels of every state.
                UpdateLabel();
            }
        }

        protected override void Set(bool value, bool sendCallback)
        {
            if (isOn == value)
                return;

            // The base may force the value back on inside a group, so the graphic choice below
            // reads isOn after the call.
            base.Set(value, sendCallback);
            if (interactable)
            {
                // Selectable tints targetGraphic. When the toggle is not interactable and no
                // disable graphic is set, the off graphic is used.
                targetGraphic = isOn ? graphicSelect : graphic;
            }
            else
            {
                targetGraphic = graphicDisable != null ? graphicDisable : graphic;
            }

            // A value set through SetValue, which sends no callback, switches instantly, as it
            // does with transition None.
            PlayEffect(toggleTransition == ToggleTransition.None || !sendCallback);
        }

        private void PlayEffect(bool instant)
        {
            if (graphicSelect == null)
                return;
            if (graphic == null)
                return;

            InstantClearState();
            // Fades last 0.1 s unless instant.
            float transitionDuration = instant ? 0f : 0.1f;

            Graphic[] selectChildrenGraphics = graphicSelect.GetComponentsInChildren<Graphic>();
            Graphic[] childrenGraphics = graphic.GetComponentsInChildren<Graphic>();
            Graphic[] disableChildrenGraphics = graphicDisable ? graphicDisable.GetComponentsInChildren<Graphic>():null;

            // Each flag is named after the opposite of the graphic it drives: targetSelectState
            // shows the off graphic and targetState shows the on graphic. Example: a toggle that
            // is on and not interactable, with a disable graphic set, gets both flags false and
            // targetDisableState true, so only graphicDisable stays visible. Without a disable
            // graphic, on and off show as usual.
            bool targetSelectState = !isOn && (interactable || (graphicDisable == null));
            bool targetState = isOn && (interactable || (graphicDisable == null));
            bool targetDisableState = !interactable && graphicDisable != null;

            // Outside play mode, alpha is set directly on the canvas renderers instead of being
            // cross-faded.
            if (!Application.isPlaying || instant)
            {
                for (int i = 0; i < selectChildrenGraphics.Length; i++)
                {
                    selectChildrenGraphics[i].canvasRenderer.SetAlpha(targetState ? 1:0);
                }
                for (int j= 0; j < childrenGraphics.Length; j++)
                {
                    childrenGraphics[j].canvasRenderer.SetAlpha(targetSelectState ? 1:0);
                }

                if (disableChildrenGraphics!=null)
                {
                    for (int j= 0; j < disableChildrenGraphics.Length; j++)
                    {
                        disableChildrenGraphics[j].canvasRenderer.SetAlpha(targetDisableState ? 1:0);
                    }
                }
                
            }
           else
            {
                for (int i = 0; i < selectChildrenGraphics.Length; i++)
                {
                    selectChildrenGraphics[i].CrossFadeAlpha(targetState ? 1:0, transitionDuration, true);
                }

                for (int j = 0; j < childrenGraphics.Length; j++)
                {
                    childrenGraphics[j].CrossFadeAlpha(targetSelectState ? 1:0, transitionDuration, true);
                }

                if (disableChildrenGraphics!=null)
                {
                    for (int i = 0; i < disableChildrenGraphics.Length; i++)
                    {
                        disableChildrenGraphics[i].CrossFadeAlpha(targetDisableState ? 1:0, transitionDuration, true);
                    }
                }
                
            }
        }

        protected override void SetColorTween(Color targetColor, bool instant)
        {
            if (graphic == null)
            {
                return;
            }

            if (graphicSelect == null)
            {
                return;
            }

            Graphic[] selectChildrenGraphics = graphicSelect.GetComponentsInChildren<Graphic>();
            Graphic[] childrenGraphics = graphic.GetComponentsInChildren<Graphic>();
            Graphic[] disableChildrenGraphics = graphicDisable ? graphicDisable.GetComponentsInChildren<Graphic>():null;
                
            var targetSelectState = !isOn && (interactable || graphicDisable == null);
            var targetState = isOn && (interactable || graphicDisable == null);
            var targetDisableState = !interactable && graphicDisable != null;
            
            // Only one set of children is tinted: the set that PlayEffect makes visible. The tint
            // uses the color block's fade duration unless instant.
            if (targetState)
            {
                for (int i = 0; i < selectChildrenGraphics.Length; i++)
                {
                    selectChildrenGraphics[i].CrossFadeColor(targetColor, instant ? 0f : colors.fadeDuration, true, true);
                }
            }
            else if(targetSelectState)
            {
                for (int i = 0; i < childrenGraphics.Length; i++)
                {
                    childrenGraphics[i].CrossFadeColor(targetColor, instant ? 0f : colors.fadeDuration, true, true);
                }
            }
            else if(targetDisableState && disableChildrenGraphics != null)
            {
                for (int i = 0; i < disableChildrenGraphics.Length; i++)
                {
                    disableChildrenGraphics[i].CrossFadeColor(targetColor, instant ? 0f : colors.fadeDuration, true,
                        true);
                }
            }

        }

        /// <summary>
        /// Sets the initial visuals without a fade.
        /// </summary>
        protected override void Start()
        {
            PlayEffect(true);
        }

        void InternalToggle()
        {
            // An inactive or non-interactable toggle ignores the request.
            if (!IsActive() || !IsInteractable())
                return;
            PlayClickSound();
            // Uses the isOn setter, so onValueChanged fires and the fade plays.
            isOn = !isOn;
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;
            if (!IsActive() || !IsInteractable())
                return;
            
            // onClick runs before the value flips. Submit input skips onClick and only toggles.
            if (m_ClickEvent != null)
                m_ClickEvent.Invoke();
            InternalToggle();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            InternalToggle();
        }

        public delegate void StateTextCallBack(int threeState,TMPro.TextMeshProUGUI text);

        /// <summary>
        /// The callback gets 0 for labels under graphic, 1 for labels under graphicSelect and 2 for
        /// labels under graphicDisable. A missing graphic ends the call before any label is
        /// visited.
        /// </summary>
        public void ProcessThreeStateText(StateTextCallBack callBack)
        {
            if (graphic == null)
            {
                return;
            }
            TMPro.TextMeshProUGUI[] childrenGraphics = graphic.GetComponentsInChildren<TMPro.TextMeshProUGUI>();
            for (int i = 0; i < childrenGraphics.Length; i++)
            {
                callBack.Invoke(0,childrenGraphics[i]);
            }

            TMPro.TextMeshProUGUI[] childrenSelectGraphics = graphicSelect.GetComponentsInChildren<TMPro.TextMeshProUGUI>();
            for (int i = 0; i < childrenSelectGraphics.Length; i++)
            {
                callBack.Invoke(1,childrenSelectGraphics[i]);
            }

            if (graphicDisable)
            {
                TMPro.TextMeshProUGUI[] childrenDisableGraphics = graphicDisable.GetComponentsInChildren<TMPro.TextMeshProUGUI>();
                for (int i = 0; i < childrenDisableGraphics.Length; i++)
                {
                    callBack.Invoke(2,childrenDisableGraphics[i]);
                }
            }
        }
        
        public void SetNativeSize()
        {
            ProcessThreeStateText(new StateTextCallBack((state, text) =>
            {
                // Example: a label with a preferred size of 100 by 20 becomes 105 by 25.
                text.rectTransform.sizeDelta = new Vector2(text.preferredWidth + 5, text.preferredHeight + 5);
            }));
        }
        void UpdateLabel()
        {
            // Empty text is not sent, so clearing it leaves the labels showing their previous
            // text.
            if (string.IsNullOrEmpty(m_Text))
                return;
            
            ProcessThreeStateText(new StateTextCallBack((state, textComponent) =>
            {
                textComponent.text = m_Text;
            }));
        }

        /// <summary>
        /// Explicit ICanvasElement member mapped to the component's own transform.
        /// </summary>
        Transform ICanvasElement.transform => transform;
    }
}
