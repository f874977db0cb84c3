// Stand-in for UnityEngine.SceneManagement.SceneManager: scenes have no content here, so an async
// load is an AsyncOperation that the frame driver finishes on the next frame (completed fires then).
namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return new SceneLoadOperation();
        }

        sealed class SceneLoadOperation : AsyncOperation
        {
            protected override void Poll()
            {
                SetDone();
            }
        }
    }
}
