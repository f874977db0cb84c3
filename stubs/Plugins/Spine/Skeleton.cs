// Stand-in for Spine's Spine.Skeleton: a Spine skeleton; here only the link to its data (the
// animations set on it).
namespace Spine
{
    public class Skeleton
    {
        internal Skeleton(SkeletonData data)
        {
            Data = data;
        }

        public SkeletonData Data { get; private set; }
    }
}
