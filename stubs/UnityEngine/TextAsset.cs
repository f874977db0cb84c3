// Stand-in for UnityEngine.TextAsset: a text or binary asset (text is the UTF-8 reading of bytes).
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        byte[] m_Bytes;

        public TextAsset() : this("")
        {
        }

        public TextAsset(string text)
        {
            m_Bytes = Encoding.UTF8.GetBytes(text ?? "");
        }

        // Made from raw bytes (e.g. a .bytes asset in a bundle).
        public TextAsset(byte[] bytes)
        {
            m_Bytes = bytes ?? new byte[0];
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(m_Bytes); }
        }

        public byte[] bytes
        {
            get { return m_Bytes; }
            set { m_Bytes = value ?? new byte[0]; }
        }

        public override string ToString()
        {
            return text;
        }
    }
}
