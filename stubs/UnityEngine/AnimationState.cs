// Stand-in for UnityEngine.AnimationState: one clip's playback values in an Animation (enabled,
// time, speed, wrap mode); its Animation advances the time each frame (see Animation.cs).
using System;

namespace UnityEngine
{
    // Serializable so that Instantiate copies the states with their Animation.
    [Serializable]
    public sealed class AnimationState
    {
        internal AnimationClip clip;
        internal float m_FadeOut = -1f;
        internal float m_QueuedFade;

        internal AnimationState(AnimationClip clip, string name)
        {
            this.clip = clip;
            this.name = name;
        }

        public string name { get; set; }

        public bool enabled { get; set; }

        public float time { get; set; }

        public float speed { get; set; } = 1f;

        public WrapMode wrapMode { get; set; } = WrapMode.Default;

        public float length
        {
            get { return clip != null ? clip.length : 0f; }
        }

        internal void Stop()
        {
            enabled = false;
            time = 0f;
            m_FadeOut = -1f;
        }

        // Loop and PingPong run on (time keeps growing), ClampForever holds at the ends, the rest
        // (Once, Clamp, Default) stop past the end.
        internal void Advance(float dt)
        {
            time += dt * speed;
            if (wrapMode == WrapMode.Loop || wrapMode == WrapMode.PingPong)
                return;
            if (wrapMode == WrapMode.ClampForever)
            {
                time = Mathf.Clamp(time, 0f, length);
                return;
            }
            if (speed >= 0f ? time >= length : time <= 0f)
                Stop();
        }
    }
}
