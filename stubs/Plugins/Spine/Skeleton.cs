// Stand-in for Spine's Spine.Skeleton: a Spine skeleton (no members yet; MyUnity only names the
// namespace).
namespace Spine
{
    public class Skeleton
    {
    }
}
