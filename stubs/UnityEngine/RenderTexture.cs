// Stand-in for UnityEngine.RenderTexture: a texture a camera renders into (nothing is drawn). The
// temporary ones come from a pool: ReleaseTemporary returns one, and GetTemporary hands a released
// one of the same size and depth out again before making a new one.
using System.Collections.Generic;

namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        static readonly List<RenderTexture> s_Free = new List<RenderTexture>();

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }

        public int depth { get; set; }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
        {
            foreach (RenderTexture rt in s_Free)
            {
                if (rt.width == width && rt.height == height && rt.depth == depthBuffer)
                {
                    s_Free.Remove(rt);
                    return rt;
                }
            }
            return new RenderTexture(width, height, depthBuffer);
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            if (temp != null && !s_Free.Contains(temp))
                s_Free.Add(temp);
        }
    }
}
