// Stand-in for UnityEngine.SystemInfo: the device facts, as settings the host or a test sets.
namespace UnityEngine
{
    public static class SystemInfo
    {
        public static string deviceName { get; set; } = "host";
        public static string deviceUniqueIdentifier { get; set; } = "00000000000000000000000000000000";
        public static string graphicsDeviceName { get; set; } = "Stand-in GPU";
        public static int systemMemorySize { get; set; } = 4096;
        public static int processorFrequency { get; set; } = 2000;
    }
}
