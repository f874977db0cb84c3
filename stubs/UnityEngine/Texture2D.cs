// Stand-in for UnityEngine.Texture2D: a plain texture asset (made by AssetBundle from its text lines).
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        static Texture2D s_White;

        // The 4x4 white texture UI graphics show when they have none.
        public static Texture2D whiteTexture
        {
            get
            {
                if (s_White == null)
                    s_White = new Texture2D { name = "UnityWhite", width = 4, height = 4 };
                return s_White;
            }
        }
    }
}
