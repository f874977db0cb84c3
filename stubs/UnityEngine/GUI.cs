// Stand-in for UnityEngine.GUI (immediate-mode GUI, called from OnGUI, which the frame driver calls
// after LateUpdate): nothing is drawn; Label keeps its text in `labels` (the last OnGUI pass's
// labels, in order, for the host and tests to read); Button is true in the frame the left mouse
// button is released over its rect (GUI space: y from the top of the screen).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public static readonly List<string> labels = new List<string>();

        public static void Label(Rect position, string text, GUIStyle style)
        {
            labels.Add(text);
        }

        public static bool Button(Rect position, string text)
        {
            Vector3 m = Input.mousePosition;
            return Input.GetMouseButtonUp(0) && position.Contains(new Vector2(m.x, Screen.height - m.y));
        }
    }
}
