// Stand-in for Spine's Spine.Unity.SkeletonGraphic: a Spine skeleton drawn as UI (no members yet;
// MyUnity only names the namespace).
namespace Spine.Unity
{
    public class SkeletonGraphic : UnityEngine.UI.MaskableGraphic
    {
    }
}
