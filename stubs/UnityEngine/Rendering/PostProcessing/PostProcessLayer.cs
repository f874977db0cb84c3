// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessLayer (post-processing package):
// renders nothing; a Behaviour whose enabled flag the quality setting switches.
namespace UnityEngine.Rendering.PostProcessing
{
    public class PostProcessLayer : MonoBehaviour
    {
    }
}
