// Stand-in for UnityEngine.GUIStyle: font size and normal state, as plain values.
namespace UnityEngine
{
    public class GUIStyle
    {
        public int fontSize { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
    }
}
