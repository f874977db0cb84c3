// Stand-in for the Spine runtime: Spine.SkeletonData, the skeleton's data; here only its list of
// animations (filled by a test or the host) and the look-up by name.
using System.Collections.Generic;

namespace Spine
{
    public class SkeletonData
    {
        public List<Animation> Animations { get; } = new List<Animation>();

        // Null when no animation has that name.
        public Animation FindAnimation(string animationName)
        {
            foreach (Animation a in Animations)
                if (a.Name == animationName)
                    return a;
            return null;
        }
    }
}
