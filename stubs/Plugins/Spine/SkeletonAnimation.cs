// Stand-in for the Spine runtime: Spine.Unity.SkeletonAnimation, the component that animates a Spine
// skeleton on its GameObject; here its skeleton (with the animations set on its data) and its
// AnimationState. Draws and animates nothing.
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonAnimation : MonoBehaviour
    {
        public SkeletonAnimation()
        {
            Skeleton = new Skeleton(new SkeletonData());
            AnimationState = new AnimationState(Skeleton.Data);
        }

        public Skeleton Skeleton { get; private set; }
        public AnimationState AnimationState { get; private set; }
    }
}
