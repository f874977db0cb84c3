// Stand-in for UnityEngine.GUI: immediate-mode drawing draws nothing here.
namespace UnityEngine
{
    public static class GUI
    {
        public static void Label(Rect position, string text, GUIStyle style)
        {
        }
    }
}
