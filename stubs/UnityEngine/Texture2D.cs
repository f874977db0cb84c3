// Stand-in for UnityEngine.Texture2D: a plain texture asset (made by AssetBundle from its text lines).
namespace UnityEngine
{
    public class Texture2D : Texture
    {
    }
}
