// Stand-in for the Spine runtime: Spine.Animation, a named animation of a skeleton with its
// duration in seconds (no timelines).
namespace Spine
{
    public class Animation
    {
        public Animation(string name, float duration)
        {
            Name = name;
            Duration = duration;
        }

        public string Name { get; private set; }
        public float Duration { get; set; }
    }
}
