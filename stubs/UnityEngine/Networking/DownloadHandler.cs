// Stand-in for UnityEngine.Networking.DownloadHandler: holds the body a request received.
using System.Text;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        internal volatile byte[] m_Data;

        public byte[] data { get { return m_Data; } }

        public string text { get { return m_Data == null ? null : Encoding.UTF8.GetString(m_Data); } }
    }
}
