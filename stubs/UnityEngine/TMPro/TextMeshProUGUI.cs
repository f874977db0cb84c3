// Stand-in for TMPro.TextMeshProUGUI: a UI Graphic holding its text; the preferred size is a plain
// estimate (half the font size per character of the longest line, the font size per line).
using UnityEngine.UI;

namespace TMPro
{
    public class TextMeshProUGUI : MaskableGraphic
    {
        const float k_FontSize = 36f;

        string m_Text = string.Empty;

        public string text
        {
            get { return m_Text; }
            set
            {
                if (m_Text == value)
                    return;
                m_Text = value ?? string.Empty;
                SetVerticesDirty();
            }
        }

        public float preferredWidth
        {
            get
            {
                int longest = 0;
                foreach (string line in m_Text.Split('\n'))
                    longest = System.Math.Max(longest, line.Length);
                return longest * k_FontSize * 0.5f;
            }
        }

        public float preferredHeight
        {
            get { return m_Text.Length == 0 ? 0f : m_Text.Split('\n').Length * k_FontSize; }
        }
    }
}
