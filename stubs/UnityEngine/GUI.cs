// Stand-in for UnityEngine.GUI (immediate-mode GUI): nothing is drawn here, so Label does nothing.
namespace UnityEngine
{
    public static class GUI
    {
        public static void Label(Rect position, string text, GUIStyle style)
        {
        }
    }
}
