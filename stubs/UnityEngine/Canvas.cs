// Stand-in for UnityEngine.Canvas: holds the sorting and camera settings; a root canvas drives its
// RectTransform as Unity does (screen size divided by scaleFactor; overlay: centred on the screen in
// pixels; camera mode: facing the camera at planeDistance, scaled to fill its view). Draws nothing.
namespace UnityEngine
{
    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        RenderMode m_RenderMode = RenderMode.ScreenSpaceOverlay;
        float m_ScaleFactor = 1f;

        public RenderMode renderMode
        {
            get { return m_RenderMode; }
            set { m_RenderMode = value; DriveRootRect(); }
        }

        public Camera worldCamera { get; set; }
        public float planeDistance { get; set; } = 100f;
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public AdditionalCanvasShaderChannels additionalShaderChannels { get; set; }

        public float scaleFactor
        {
            get { return m_ScaleFactor; }
            set { m_ScaleFactor = value; DriveRootRect(); }
        }

        public bool isRootCanvas
        {
            get
            {
                Transform p = transform.parent;
                return p is null || p.GetComponentInParent<Canvas>() == null;
            }
        }

        void OnEnable()
        {
            DriveRootRect();
        }

        // Lays out a root canvas's RectTransform for the current screen (or camera) size.
        internal void DriveRootRect()
        {
            RectTransform rt = transform as RectTransform;
            if (rt is null || !isRootCanvas || m_RenderMode == RenderMode.WorldSpace)
                return;
            Camera cam = m_RenderMode == RenderMode.ScreenSpaceCamera ? worldCamera : null;
            float w = cam != null ? cam.pixelWidth : Screen.width;
            float h = cam != null ? cam.pixelHeight : Screen.height;
            rt.anchorMin = Vector2.zero;
            rt.anchorMax = Vector2.zero;
            rt.pivot = new Vector2(0.5f, 0.5f);
            rt.sizeDelta = new Vector2(w / m_ScaleFactor, h / m_ScaleFactor);
            if (cam == null)
            {
                rt.rotation = Quaternion.identity;
                rt.localScale = Vector3.one * m_ScaleFactor;
                rt.position = new Vector3(w * 0.5f, h * 0.5f, 0f);
                return;
            }
            float viewHeight = cam.orthographic ? cam.orthographicSize * 2f
                : 2f * planeDistance * Mathf.Tan(cam.fieldOfView * 0.5f * Mathf.Deg2Rad);
            rt.rotation = cam.transform.rotation;
            rt.localScale = Vector3.one * (viewHeight / rt.sizeDelta.y);
            rt.position = cam.transform.position + cam.transform.forward * planeDistance;
        }
    }
}
