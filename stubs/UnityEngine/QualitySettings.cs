// Stand-in for UnityEngine.QualitySettings: the current quality level as a plain value.
namespace UnityEngine
{
    public static class QualitySettings
    {
        static int s_Level;

        public static string[] names { get; set; } = { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };

        public static int GetQualityLevel()
        {
            return s_Level;
        }

        public static void SetQualityLevel(int index)
        {
            SetQualityLevel(index, true);
        }

        /// <summary>
        /// applyExpensiveChanges is ignored here; Unity uses it to decide whether expensive
        /// settings such as anti-aliasing change now.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges)
        {
            if (index >= 0 && index < names.Length)
                s_Level = index;
        }
    }
}
