// Stand-in for UnityEngine.Sprites.DataUtility: a sprite's outer UVs, its rect over its texture's size.
namespace UnityEngine.Sprites
{
    public sealed class DataUtility
    {
        DataUtility() { }

        // (xMin, yMin, xMax, yMax) in 0..1; the whole texture when the sprite has none.
        public static Vector4 GetOuterUV(Sprite sprite)
        {
            Texture2D tex = sprite.texture;
            if (tex == null || tex.width <= 0 || tex.height <= 0)
                return new Vector4(0f, 0f, 1f, 1f);
            Rect r = sprite.rect;
            return new Vector4(r.xMin / tex.width, r.yMin / tex.height, r.xMax / tex.width, r.yMax / tex.height);
        }
    }
}
