// Stand-in for UnityEngine.GUILayout: immediate-mode layout GUI called from OnGUI (which the frame
// driver calls after LateUpdate); nothing is drawn. Toggle and HorizontalSlider return the value
// given; Button(text) is true once, in the OnGUI pass after a test or the host called Click(text).
namespace UnityEngine
{
    public static class GUILayout
    {
        static string pendingClick;

        /// <summary>Asks for one click on the button with this text; the next Button(text) takes it.</summary>
        public static void Click(string text)
        {
            pendingClick = text;
        }

        public static bool Button(string text)
        {
            if (pendingClick == null || pendingClick != text)
            {
                return false;
            }
            pendingClick = null;
            return true;
        }

        public static bool Toggle(bool value, string text)
        {
            return value;
        }

        public static float HorizontalSlider(float value, float leftValue, float rightValue)
        {
            return value;
        }

        public static void BeginHorizontal()
        {
        }

        public static void EndHorizontal()
        {
        }

        public static void BeginVertical()
        {
        }

        public static void EndVertical()
        {
        }

        public static void Label(string text)
        {
        }

        public static void Space(float pixels)
        {
        }
    }
}
