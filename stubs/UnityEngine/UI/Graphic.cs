// Stand-in for UnityEngine.UI.Graphic: colour, material, raycast flag and the mesh build. Where Unity
// rebuilds dirty graphics before rendering, SetVerticesDirty here rebuilds at once (if active):
// OnPopulateMesh fills a VertexHelper, every IMeshModifier on the object modifies it, and the result
// goes to the CanvasRenderer. CrossFadeColor/Alpha tween the CanvasRenderer colour in a coroutine.
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    [RequireComponent(typeof(CanvasRenderer))]
    public abstract class Graphic : UIBehaviour, ICanvasElement
    {
        // Enabled graphics, in enable order (GraphicRaycaster walks them).
        internal static readonly List<Graphic> s_Active = new List<Graphic>();
        static Material s_DefaultUI;

        [SerializeField] protected Material m_Material;
        [SerializeField] Color m_Color = Color.white;
        [SerializeField] bool m_RaycastTarget = true;
        [System.NonSerialized] bool m_Building;
        [System.NonSerialized] Coroutine m_Fade;

        public virtual Color color
        {
            get { return m_Color; }
            set
            {
                if (m_Color == value)
                    return;
                m_Color = value;
                SetVerticesDirty();
            }
        }

        public virtual bool raycastTarget
        {
            get { return m_RaycastTarget; }
            set { m_RaycastTarget = value; }
        }

        protected bool useLegacyMeshGeneration { get; set; }

        public static Material defaultGraphicMaterial
        {
            get
            {
                if (s_DefaultUI == null)
                    s_DefaultUI = new Material(Shader.Find("UI/Default"));
                return s_DefaultUI;
            }
        }

        public virtual Material defaultMaterial
        {
            get { return defaultGraphicMaterial; }
        }

        public virtual Material material
        {
            get { return m_Material != null ? m_Material : defaultMaterial; }
            // Only stores the value in this stub; Unity's setter also marks the material dirty for
            // the next canvas update.
            set { m_Material = value; }
        }

        public virtual Texture mainTexture
        {
            get { return Texture2D.whiteTexture; }
        }

        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }

        public CanvasRenderer canvasRenderer
        {
            get
            {
                CanvasRenderer r = GetComponent<CanvasRenderer>();
                return r != null ? r : gameObject.AddComponent<CanvasRenderer>();
            }
        }

        public Canvas canvas
        {
            get { return GetComponentInParent<Canvas>(); }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            s_Active.Add(this);
            SetAllDirty();
        }

        protected override void OnDisable()
        {
            s_Active.Remove(this);
            CanvasRenderer r = GetComponent<CanvasRenderer>();
            if (r != null)
                r.Clear();
            base.OnDisable();
        }

        public virtual void SetAllDirty()
        {
            // Rebuilds only the mesh in this stub; Unity's SetAllDirty also marks layout and
            // material dirty.
            SetVerticesDirty();
        }

        public virtual void SetVerticesDirty()
        {
            if (!IsActive() || m_Building)
                return;
            m_Building = true;
            try
            {
                VertexHelper vh = new VertexHelper();
                Rect r = rectTransform.rect;
                if (r.width >= 0f && r.height >= 0f)
                    OnPopulateMesh(vh);
                foreach (IMeshModifier modifier in GetComponents<IMeshModifier>())
                    modifier.ModifyMesh(vh);
                canvasRenderer.SetMesh(vh.Vertices, vh.Indices);
            }
            finally
            {
                m_Building = false;
            }
        }

        // The rect as one quad in the graphic's colour.
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            PopulateQuad(vh, 0f, 0f, 1f, 1f);
        }

        // Fills vh with the rect as one quad in the graphic's colour, UVs u0,v0 (bottom left) to
        // u1,v1 (top right).
        private protected void PopulateQuad(VertexHelper vh, float u0, float v0, float u1, float v1)
        {
            Rect r = GetPixelAdjustedRect();
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(u0, v0));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(u0, v1));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(u1, v1));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(u1, v0));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        public Rect GetPixelAdjustedRect()
        {
            // Returns the rect unchanged in this stub; Unity snaps it to whole pixels when a
            // screen-space canvas is pixel perfect.
            return rectTransform.rect;
        }

        public virtual void SetNativeSize() { }

        /// <summary>
        /// Empty in this stub, unlike Unity, whose PreRender phase updates the geometry and
        /// material here.
        /// </summary>
        public virtual void Rebuild(CanvasUpdate update) { }

        public virtual void LayoutComplete() { }

        public virtual void GraphicUpdateComplete() { }

        // Hit at a screen point: inside the rect and accepted by every raycast filter (and canvas
        // group) from this object up to its canvas.
        public virtual bool Raycast(Vector2 sp, Camera eventCamera)
        {
            // Unity's Graphic.Raycast leaves the rectangle test to GraphicRaycaster; this stub
            // makes it part of the hit.
            if (!isActiveAndEnabled || !RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera))
                return false;
            for (Transform t = transform; t != null; t = t.parent)
            {
                foreach (ICanvasRaycastFilter filter in t.GetComponents<ICanvasRaycastFilter>())
                {
                    if (filter is Behaviour b && !b.isActiveAndEnabled)
                        continue;
                    if (!filter.IsRaycastLocationValid(sp, eventCamera))
                        return false;
                }
                // Stops at the first Canvas in this stub; Unity walks on past a nested canvas
                // unless that canvas has overrideSorting set.
                if (t.GetComponent<Canvas>() != null)
                    break;
            }
            return true;
        }

        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha, true);
        }

        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB)
        {
            if (!useRGB && !useAlpha)
                return;
            Color start = canvasRenderer.GetColor();
            if (m_Fade != null)
            {
                StopCoroutine(m_Fade);
                m_Fade = null;
            }
            if (!useRGB)
                targetColor = new Color(start.r, start.g, start.b, targetColor.a);
            else if (!useAlpha)
                targetColor = new Color(targetColor.r, targetColor.g, targetColor.b, start.a);
            if (start == targetColor)
                return;
            if (duration <= 0f || !gameObject.activeInHierarchy)
            {
                canvasRenderer.SetColor(targetColor);
                return;
            }
            m_Fade = StartCoroutine(Fade(start, targetColor, duration, ignoreTimeScale));
        }

        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            CrossFadeColor(new Color(1f, 1f, 1f, alpha), duration, ignoreTimeScale, true, false);
        }

        IEnumerator Fade(Color from, Color to, float duration, bool ignoreTimeScale)
        {
            float elapsed = 0f;
            while (elapsed < duration)
            {
                elapsed += ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
                float k = Mathf.Clamp01(elapsed / duration);
                canvasRenderer.SetColor(new Color(from.r + (to.r - from.r) * k, from.g + (to.g - from.g) * k,
                    from.b + (to.b - from.b) * k, from.a + (to.a - from.a) * k));
                yield return null;
            }
            canvasRenderer.SetColor(to);
            m_Fade = null;
        }
    }
}
