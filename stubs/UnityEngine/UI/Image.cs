// Stand-in for UnityEngine.UI.Image: a Graphic showing a sprite (one quad over the rect with the
// sprite's UVs, whatever the type), fill amount held, native size from the sprite's pixel size.
using UnityEngine.Sprites;

namespace UnityEngine.UI
{
    public class Image : MaskableGraphic, ICanvasRaycastFilter
    {
        public enum Type
        {
            Simple = 0,
            Sliced = 1,
            Tiled = 2,
            Filled = 3
        }

        [SerializeField] Sprite m_Sprite;
        Sprite m_OverrideSprite;
        [SerializeField] Type m_Type = Type.Simple;
        [SerializeField] float m_FillAmount = 1f;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set
            {
                if (m_Sprite == value)
                    return;
                m_Sprite = value;
                SetAllDirty();
            }
        }

        public Sprite overrideSprite
        {
            get { return m_OverrideSprite != null ? m_OverrideSprite : sprite; }
            set
            {
                if (m_OverrideSprite == value)
                    return;
                m_OverrideSprite = value;
                SetAllDirty();
            }
        }

        public Type type
        {
            get { return m_Type; }
            set
            {
                if (m_Type == value)
                    return;
                m_Type = value;
                SetVerticesDirty();
            }
        }

        public float fillAmount
        {
            get { return m_FillAmount; }
            set
            {
                float v = Mathf.Clamp01(value);
                if (m_FillAmount == v)
                    return;
                m_FillAmount = v;
                SetVerticesDirty();
            }
        }

        public override Texture mainTexture
        {
            // Without a sprite, Unity uses the material's main texture if there is one; this stub
            // goes straight to white.
            get { return overrideSprite != null ? overrideSprite.texture : Texture2D.whiteTexture; }
        }

        public override void SetNativeSize()
        {
            Sprite s = overrideSprite;
            if (s == null)
                return;
            rectTransform.anchorMax = rectTransform.anchorMin;
            // Uses raw sprite pixels; Unity divides by the sprite's pixels per unit against the
            // canvas reference.
            rectTransform.sizeDelta = new Vector2(s.rect.width, s.rect.height);
            SetAllDirty();
        }

        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            // Always accepts the point; Unity's Image tests the sprite's alpha there when
            // alphaHitTestMinimumThreshold is above zero.
            return true;
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            Sprite s = overrideSprite;
            if (s == null)
            {
                base.OnPopulateMesh(vh);
                return;
            }
            Vector4 uv = DataUtility.GetOuterUV(s);
            PopulateQuad(vh, uv.x, uv.y, uv.z, uv.w);
        }
    }
}
