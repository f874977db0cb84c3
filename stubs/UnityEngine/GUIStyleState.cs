// Stand-in for UnityEngine.GUIStyleState: holds the text colour and background the code sets.
namespace UnityEngine
{
    public class GUIStyleState
    {
        public Color textColor;
        public Texture2D background;
    }
}
