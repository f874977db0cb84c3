// Stand-in for UnityEngine.UI.ScrollRect: dragging moves the content by the pointer's movement in the
// view's space (no inertia or elasticity); LateUpdate raises onValueChanged with normalizedPosition
// when the content has moved.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] RectTransform m_Content;
        [SerializeField] RectTransform m_Viewport;
        [SerializeField] bool m_Horizontal = true;
        [SerializeField] bool m_Vertical = true;
        [SerializeField] float m_ScrollSensitivity = 1f;
        [SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

        Vector2 m_PointerStartLocalCursor;
        Vector2 m_ContentStartPosition;
        Vector2 m_PrevPosition;
        bool m_Dragging;
        Rect m_ViewBounds;
        Rect m_ContentBounds;

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
        public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
        public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }
        /// <summary>
        /// Nothing reads this here: the stub has no OnScroll, so the mouse wheel scrolls nothing,
        /// unlike Unity's ScrollRect.
        /// </summary>
        public float scrollSensitivity { get { return m_ScrollSensitivity; } set { m_ScrollSensitivity = value; } }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        protected RectTransform viewRect
        {
            get { return m_Viewport != null ? m_Viewport : (RectTransform)transform; }
        }

        // 0 when the content's lower-left edge meets the view's, 1 at the upper-right.
        public Vector2 normalizedPosition
        {
            // Read-only in this stub; Unity's property also has a setter that moves the content.
            get
            {
                UpdateBounds();
                return new Vector2(Normalized(m_ViewBounds.xMin, m_ViewBounds.width, m_ContentBounds.xMin, m_ContentBounds.width),
                    Normalized(m_ViewBounds.yMin, m_ViewBounds.height, m_ContentBounds.yMin, m_ContentBounds.height));
            }
        }

        static float Normalized(float viewMin, float viewSize, float contentMin, float contentSize)
        {
            if (contentSize <= viewSize)
                return viewMin > contentMin ? 1f : 0f;
            return (viewMin - contentMin) / (contentSize - viewSize);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (m_Content != null)
                m_PrevPosition = m_Content.anchoredPosition;
        }

        // The view's rect and the content's rect in the view's space.
        protected void UpdateBounds()
        {
            m_ViewBounds = viewRect.rect;
            if (m_Content == null)
            {
                m_ContentBounds = new Rect(0f, 0f, 0f, 0f);
                return;
            }
            Rect r = m_Content.rect;
            Vector3 a = viewRect.InverseTransformPoint(m_Content.TransformPoint(new Vector3(r.xMin, r.yMin)));
            Vector3 b = viewRect.InverseTransformPoint(m_Content.TransformPoint(new Vector3(r.xMax, r.yMax)));
            m_ContentBounds = new Rect(a.x, a.y, b.x - a.x, b.y - a.y);
        }

        Camera EventCamera()
        {
            Canvas c = GetComponentInParent<Canvas>();
            return c != null && c.renderMode != RenderMode.ScreenSpaceOverlay ? c.worldCamera : null;
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || m_Content == null)
                return;
            // Unity takes the camera from the event's pressEventCamera; this stub takes it from
            // the parent canvas.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, EventCamera(), out m_PointerStartLocalCursor);
            m_ContentStartPosition = m_Content.anchoredPosition;
            m_Dragging = true;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || eventData.button != PointerEventData.InputButton.Left || !IsActive())
                return;
            Vector2 cursor;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, EventCamera(), out cursor))
                return;
            // The content follows the cursor with no limit, even past the view's edges; Unity's
            // default Elastic movement resists overscroll and pulls back, and Clamped stops at the
            // edge.
            SetContentAnchoredPosition(m_ContentStartPosition + (cursor - m_PointerStartLocalCursor));
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;
            m_Dragging = false;
        }

        protected virtual void SetContentAnchoredPosition(Vector2 position)
        {
            if (!m_Horizontal)
                position.x = m_Content.anchoredPosition.x;
            if (!m_Vertical)
                position.y = m_Content.anchoredPosition.y;
            if (position != m_Content.anchoredPosition)
            {
                m_Content.anchoredPosition = position;
                UpdateBounds();
            }
        }

        protected virtual void LateUpdate()
        {
            if (m_Content == null || m_Content.anchoredPosition == m_PrevPosition)
                return;
            m_PrevPosition = m_Content.anchoredPosition;
            m_OnValueChanged.Invoke(normalizedPosition);
        }
    }
}
