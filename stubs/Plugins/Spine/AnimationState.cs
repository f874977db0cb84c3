// Stand-in for the Spine runtime: Spine.AnimationState, the current animation of each track. It
// records what is set (nothing is animated); an unknown name throws as Spine does.
using System;
using System.Collections.Generic;

namespace Spine
{
    public class AnimationState
    {
        readonly SkeletonData m_Data;
        readonly Dictionary<int, TrackEntry> m_Tracks = new Dictionary<int, TrackEntry>();

        internal AnimationState(SkeletonData data)
        {
            m_Data = data;
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            Animation animation = m_Data.FindAnimation(animationName);
            if (animation == null)
                throw new ArgumentException("Animation not found: " + animationName, "animationName");
            TrackEntry entry = new TrackEntry(trackIndex, animation, loop);
            m_Tracks[trackIndex] = entry;
            return entry;
        }

        // Null when nothing is set on the track.
        public TrackEntry GetCurrent(int trackIndex)
        {
            TrackEntry entry;
            return m_Tracks.TryGetValue(trackIndex, out entry) ? entry : null;
        }
    }
}
