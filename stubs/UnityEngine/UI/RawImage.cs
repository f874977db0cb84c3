// Stand-in for UnityEngine.UI.RawImage: a Graphic showing a texture through a UV rect.
namespace UnityEngine.UI
{
    public class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;
        [SerializeField] Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);

        public Texture texture
        {
            get { return m_Texture; }
            set
            {
                if (m_Texture == value)
                    return;
                m_Texture = value;
                SetVerticesDirty();
            }
        }

        public Rect uvRect
        {
            get { return m_UVRect; }
            set
            {
                if (m_UVRect == value)
                    return;
                m_UVRect = value;
                SetVerticesDirty();
            }
        }

        public override Texture mainTexture
        {
            // Without a texture, Unity falls back to the material's main texture before white;
            // this stub goes straight to white.
            get { return m_Texture != null ? m_Texture : Texture2D.whiteTexture; }
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            Rect uv = m_UVRect;
            PopulateQuad(vh, uv.xMin, uv.yMin, uv.xMax, uv.yMax);
        }
    }
}
