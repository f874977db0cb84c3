// Stand-in for UnityEngine.Cursor: whether the pointer is shown, as a plain value.
namespace UnityEngine
{
    public static class Cursor
    {
        public static bool visible { get; set; } = true;
    }
}
