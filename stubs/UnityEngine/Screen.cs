// Stand-in for UnityEngine.Screen: the screen size, as settings the host or a test sets.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }
}
