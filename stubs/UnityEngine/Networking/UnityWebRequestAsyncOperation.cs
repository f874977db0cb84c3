// Stand-in for UnityEngine.Networking.UnityWebRequestAsyncOperation: done (and `completed` raised,
// on the frame driver's thread) in the first frame after its request has finished on the pool.
namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequestAsyncOperation(UnityWebRequest request)
        {
            webRequest = request;
        }

        public UnityWebRequest webRequest { get; private set; }

        protected override void Poll()
        {
            if (webRequest.isDone)
                SetDone();
            else
                SetProgress(webRequest.downloadProgress);
        }
    }
}
