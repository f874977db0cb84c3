// Stand-in for UnityEngine.UI.InputField: only its validation delegate type, which the Lua delegate
// factory names.
namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
