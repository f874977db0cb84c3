/*
 * Extends ScrollRect with an optional pixel snap of the content position, one scroll sensitivity
 * shared by all instances, and an onEndDrag event that carries the normalized position.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class UIScrollRect : ScrollRect
    {
       
        [SerializeField]
        private bool m_PixelPerfect;

        public bool pixelPerfect { 
            get{
                return m_PixelPerfect;
            } 
            set{
                m_PixelPerfect = value;
            }
        }
        protected override void OnEnable()
        {
            base.OnEnable();
            // The shared value is copied only here, so SetScrollSensitivity affects only rects
            // enabled after the call.
            scrollSensitivity = _globalSensitivity;
        }

        private static float _globalSensitivity = 1.0f;
        private ScrollRectEvent m_onEndDrag;

        public ScrollRectEvent onEndDrag { get {
                if (m_onEndDrag == null)
                {
                    m_onEndDrag = new ScrollRectEvent();
                }
                return m_onEndDrag;
            }  }

        public override void OnEndDrag(PointerEventData eventData)
        {
            // Only a left-button drag ends here. Other buttons skip both the base handling and the
            // event.
            if (eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }

            base.OnEndDrag(eventData);
            if (m_onEndDrag != null)
            {
                // The event fires only if onEndDrag has been read, because the event is created in
                // that accessor.
                m_onEndDrag.Invoke(normalizedPosition);
            }
        }

        public static void SetScrollSensitivity(float sensitivityVal)
        {
            _globalSensitivity = sensitivityVal;
        }

        protected override void SetContentAnchoredPosition(Vector2 position)
        {
            // An axis that cannot scroll keeps its current coordinate, so only scrollable axes
            // move.
            if (!horizontal)
            {
                position.x = content.anchoredPosition.x;
            }

            if (!vertical)
            {
                position.y = content.anchoredPosition.y;
            }

            if (pixelPerfect)
            {
                // Example: 12.6 becomes 13. Mathf.RoundToInt rounds halves to the even integer, so
                // 2.5 becomes 2.
                position.x = Mathf.RoundToInt(position.x);
                position.y = Mathf.RoundToInt(position.y);
            }

            // Bounds are recomputed only when the position actually changes.
            if (position != content.anchoredPosition)
            {
                content.anchoredPosition = position;
                UpdateBounds();
            }
        }
    }
}
