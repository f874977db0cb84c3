// Stand-in for UnityEngine.Networking.UploadHandlerRaw: sends the given bytes as they are.
namespace UnityEngine.Networking
{
    public class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data)
        {
            m_Data = data;
        }
    }
}
