// Stand-in for UnityEngine.GUIStyleState: the text colour of a GUI style state, as a plain value.
namespace UnityEngine
{
    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }
}
