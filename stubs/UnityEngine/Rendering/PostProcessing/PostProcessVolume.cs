// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessVolume (post-processing package):
// renders nothing; a Behaviour whose enabled flag the quality setting switches.
namespace UnityEngine.Rendering.PostProcessing
{
    public class PostProcessVolume : MonoBehaviour
    {
    }
}
