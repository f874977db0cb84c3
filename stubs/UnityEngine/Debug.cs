// Stand-in for UnityEngine.Debug: log messages go to the console (errors and warnings to stderr).
using System;

namespace UnityEngine
{
    public static class Debug
    {
        static void Write(LogType type, string message)
        {
            if (type == LogType.Log)
                Console.Out.WriteLine(message);
            else
                Console.Error.WriteLine(type + ": " + message);
        }

        static string Text(object message)
        {
            return message == null ? "Null" : message.ToString();
        }

        public static void Log(object message) { Write(LogType.Log, Text(message)); }
        /// <summary>
        /// The context argument is ignored in this stub; Unity uses it to link the message to that
        /// object in the Console.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, Text(message)); }
        public static void LogWarning(object message) { Write(LogType.Warning, Text(message)); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, Text(message)); }
        public static void LogError(object message) { Write(LogType.Error, Text(message)); }
        public static void LogError(object message, Object context) { Write(LogType.Error, Text(message)); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception.ToString()); }
        public static void LogException(Exception exception, Object context) { Write(LogType.Exception, exception.ToString()); }
    }
}
