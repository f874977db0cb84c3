// Stand-in for UnityEngine.RectOffset: named only as a tween value type in the Lua delegate table.
namespace UnityEngine
{
    public class RectOffset
    {
    }
}
