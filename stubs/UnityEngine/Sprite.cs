// Stand-in for UnityEngine.Sprite: a plain asset object (made by AssetBundle from its text lines).
namespace UnityEngine
{
    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        // The sprite's area of its texture, in pixels.
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect };
        }
    }
}
