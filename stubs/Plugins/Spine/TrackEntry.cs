// Stand-in for the Spine runtime: Spine.TrackEntry, the animation set on one track and its loop flag.
namespace Spine
{
    public class TrackEntry
    {
        internal TrackEntry(int trackIndex, Animation animation, bool loop)
        {
            TrackIndex = trackIndex;
            Animation = animation;
            Loop = loop;
        }

        public int TrackIndex { get; private set; }
        public Animation Animation { get; private set; }
        public bool Loop { get; set; }
    }
}
