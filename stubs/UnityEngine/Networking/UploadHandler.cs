// Stand-in for UnityEngine.Networking.UploadHandler: the body a request sends and its content type.
namespace UnityEngine.Networking
{
    public class UploadHandler
    {
        internal byte[] m_Data;

        public byte[] data { get { return m_Data; } }

        public string contentType { get; set; }
    }
}
