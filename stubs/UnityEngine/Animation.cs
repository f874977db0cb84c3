// Stand-in for UnityEngine.Animation (legacy animation): a Behaviour holding one AnimationState per
// added clip. Nothing is posed; each frame the playing states' time advances by deltaTime * speed,
// a non-looping state stops (enabled false, time 0) past its clip's end (or before 0 when played
// backwards), and states faded out by CrossFade stop when the fade time is over. CrossFadeQueued
// returns the named state itself (no queued clone); CompleteOthers starts it once no other plays.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animation : Behaviour, IEnumerable
    {
        List<AnimationState> m_States = new List<AnimationState>();
        List<AnimationState> m_Queued = new List<AnimationState>();

        // The inspector's default clip, played by Play().
        public AnimationClip clip { get; set; }

        public AnimationCullingType cullingType { get; set; } = AnimationCullingType.AlwaysAnimate;

        public bool isPlaying
        {
            get { return m_States.Exists(s => s.enabled); }
        }

        public AnimationState this[string name]
        {
            get { return m_States.Find(s => s.name == name); }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            AnimationState old = this[newName];
            if (old != null)
                m_States.Remove(old);
            m_States.Add(new AnimationState(clip, newName));
        }

        public void RemoveClip(AnimationClip clip)
        {
            m_States.RemoveAll(s => s.clip == clip);
            m_Queued.RemoveAll(s => s.clip == clip);
        }

        public AnimationClip GetClip(string name)
        {
            AnimationState state = this[name];
            return state != null ? state.clip : null;
        }

        public bool Play()
        {
            AnimationState state = clip != null ? m_States.Find(s => s.clip == clip) : null;
            return state != null && Play(state.name);
        }

        // Stops the others; a state already playing goes on from its time.
        public bool Play(string animation)
        {
            AnimationState state = this[animation];
            if (state == null)
                return false;
            foreach (AnimationState s in m_States)
            {
                if (s != state)
                    s.Stop();
            }
            state.enabled = true;
            state.m_FadeOut = -1f;
            return true;
        }

        public void CrossFade(string animation, float fadeLength)
        {
            AnimationState state = this[animation];
            if (state == null)
                return;
            foreach (AnimationState s in m_States)
            {
                if (s == state || !s.enabled)
                    continue;
                if (fadeLength <= 0f)
                    s.Stop();
                else if (s.m_FadeOut < 0f || s.m_FadeOut > fadeLength)
                    s.m_FadeOut = fadeLength;
            }
            state.enabled = true;
            state.m_FadeOut = -1f;
        }

        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue)
        {
            AnimationState state = this[animation];
            if (state == null)
                return null;
            if (queue == QueueMode.PlayNow)
                CrossFade(animation, fadeLength);
            else if (!m_Queued.Contains(state))
            {
                state.m_QueuedFade = fadeLength;
                m_Queued.Add(state);
            }
            return state;
        }

        public void Stop()
        {
            m_Queued.Clear();
            foreach (AnimationState s in m_States)
                s.Stop();
        }

        public IEnumerator GetEnumerator()
        {
            return m_States.ToArray().GetEnumerator();
        }

        void Update()
        {
            float dt = Time.deltaTime;
            foreach (AnimationState s in m_States.ToArray())
            {
                if (!s.enabled)
                    continue;
                s.Advance(dt);
                if (s.m_FadeOut >= 0f)
                {
                    s.m_FadeOut -= dt;
                    if (s.m_FadeOut <= 0f)
                        s.Stop();
                }
            }
            if (m_Queued.Count > 0 && !m_States.Exists(s => s.enabled && !m_Queued.Contains(s)))
            {
                AnimationState next = m_Queued[0];
                m_Queued.RemoveAt(0);
                CrossFade(next.name, next.m_QueuedFade);
            }
        }
    }
}
