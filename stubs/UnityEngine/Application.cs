// Stand-in for UnityEngine.Application: paths, platform and flags are plain settings the host
// (or a test) sets; Quit only records that it was asked for.
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static string dataPath { get; set; } = "";
        public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "unity-standin", "persistent");
        public static string streamingAssetsPath { get; set; } = "";
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static bool isMobilePlatform { get; set; }
        public static bool isEditor { get; set; }
        public static bool isPlaying { get; set; } = true;
        public static int targetFrameRate { get; set; } = -1;
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        // Set once Quit has been called.
        public static bool quitRequested { get; set; }

        public static void Quit()
        {
            quitRequested = true;
        }
    }
}
