// Stand-in for UnityEngine.Texture2D: a plain texture asset (made by AssetBundle from its text lines,
// or in code with a size and format); raw pixel data is kept as given, nothing is uploaded.
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        static Texture2D s_White;
        byte[] m_RawData;

        public Texture2D()
        {
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            this.width = width;
            this.height = height;
        }

        public void LoadRawTextureData(byte[] data)
        {
            m_RawData = data;
        }

        public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
        {
        }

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
