// Stand-in for UnityEngine.Input: the key, mouse, axis, button and touch state is set by the host
// or a test (SetKey, SetMouseButton, SetMousePosition, SetAxis, SetButton, SetTouches); the frame
// driver derives the Down/Up edges once per frame from the state before and after.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Input, which throws an ArgumentException for an axis or button name missing
    /// from its input settings, a name never passed to SetAxis or SetButton here reads as 0 or
    /// false.
    /// </summary>
    public static class Input
    {
        static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_KeysLast = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_KeysDown = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_KeysUp = new HashSet<KeyCode>();
        static readonly HashSet<string> s_Buttons = new HashSet<string>();
        static readonly HashSet<string> s_ButtonsLast = new HashSet<string>();
        static readonly HashSet<string> s_ButtonsDown = new HashSet<string>();
        static readonly HashSet<string> s_ButtonsUp = new HashSet<string>();
        static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();
        static Touch[] s_Touches = new Touch[0];

        // ---- state setters (host and tests) ----

        public static void SetKey(KeyCode key, bool down)
        {
            if (down)
                s_Keys.Add(key);
            else
                s_Keys.Remove(key);
        }

        // Mouse buttons are KeyCode.Mouse0 + button.
        public static void SetMouseButton(int button, bool down)
        {
            SetKey(KeyCode.Mouse0 + button, down);
        }

        public static void SetMousePosition(Vector3 position)
        {
            mousePosition = position;
        }

        public static void SetAxis(string axisName, float value)
        {
            s_Axes[axisName] = value;
        }

        public static void SetButton(string buttonName, bool down)
        {
            if (down)
                s_Buttons.Add(buttonName);
            else
                s_Buttons.Remove(buttonName);
        }

        public static void SetTouches(params Touch[] touches)
        {
            s_Touches = touches ?? new Touch[0];
        }

        // ---- what the game reads ----

        public static Vector3 mousePosition { get; private set; }

        public static bool GetKey(KeyCode key) { return s_Keys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return s_KeysDown.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_KeysUp.Contains(key); }

        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }

        public static bool GetButton(string buttonName) { return s_Buttons.Contains(buttonName); }
        public static bool GetButtonDown(string buttonName) { return s_ButtonsDown.Contains(buttonName); }
        public static bool GetButtonUp(string buttonName) { return s_ButtonsUp.Contains(buttonName); }

        /// <summary>
        /// Returns exactly the value SetAxis stored, without the sensitivity and gravity smoothing
        /// that Unity applies to keyboard-driven axes.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            float v;
            return s_Axes.TryGetValue(axisName, out v) ? v : 0f;
        }

        public static int touchCount
        {
            get { return s_Touches.Length; }
        }

        public static Touch GetTouch(int index)
        {
            return s_Touches[index];
        }

        // ---- frame driver ----

        internal static void BeginFrame()
        {
            Edges(s_Keys, s_KeysLast, s_KeysDown, s_KeysUp);
            Edges(s_Buttons, s_ButtonsLast, s_ButtonsDown, s_ButtonsUp);
        }

        internal static void EndFrame()
        {
            s_KeysLast.Clear();
            s_KeysLast.UnionWith(s_Keys);
            s_ButtonsLast.Clear();
            s_ButtonsLast.UnionWith(s_Buttons);
        }

        static void Edges<T>(HashSet<T> now, HashSet<T> last, HashSet<T> down, HashSet<T> up)
        {
            down.Clear();
            down.UnionWith(now);
            down.ExceptWith(last);
            up.Clear();
            up.UnionWith(last);
            up.ExceptWith(now);
        }

        internal static void ResetAll()
        {
            foreach (var set in new[] { s_Keys, s_KeysLast, s_KeysDown, s_KeysUp })
                set.Clear();
            foreach (var set in new[] { s_Buttons, s_ButtonsLast, s_ButtonsDown, s_ButtonsUp })
                set.Clear();
            s_Axes.Clear();
            s_Touches = new Touch[0];
            mousePosition = Vector3.zero;
        }
    }
}
