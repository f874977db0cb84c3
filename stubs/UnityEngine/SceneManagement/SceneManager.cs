// Stand-in for UnityEngine.SceneManagement.SceneManager: scene loading (no members yet; the files
// that name the namespace call none).
namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
    }
}
