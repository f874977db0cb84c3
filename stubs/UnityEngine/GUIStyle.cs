// Stand-in for UnityEngine.GUIStyle: holds the font size and normal-state look the code sets.
namespace UnityEngine
{
    public class GUIStyle
    {
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
    }
}
