// Stand-in for UnityEngine.Debug: LogError writes to the console (stderr).
namespace UnityEngine
{
    public static class Debug
    {
        public static void LogError(object message)
        {
            System.Console.Error.WriteLine(message);
        }
    }
}
