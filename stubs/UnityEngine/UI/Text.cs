// Stand-in for UnityEngine.UI.Text: a Graphic holding its string (no glyphs are laid out).
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        [SerializeField] string m_Text = string.Empty;

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                if (m_Text == value)
                    return;
                m_Text = value;
                SetVerticesDirty();
            }
        }
    }
}
