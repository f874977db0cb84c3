// Stand-in for DOTween: DG.Tweening.Tweener, one float moved linearly from its value at the first
// frame to the end value over the duration; the frame driver plays it (TweenRunner).
using System;

namespace DG.Tweening
{
    public class Tweener
    {
        readonly Func<float> m_Getter;
        readonly Action<float> m_Setter;
        readonly float m_EndValue;
        readonly float m_Duration;
        float m_StartValue;
        float m_Elapsed = -1;

        internal Tweener(Func<float> getter, Action<float> setter, float endValue, float duration)
        {
            m_Getter = getter;
            m_Setter = setter;
            m_EndValue = endValue;
            m_Duration = duration;
            TweenRunner.Add(this);
        }

        // Plays dt seconds; false once the end value is reached.
        internal bool Advance(float dt)
        {
            if (m_Elapsed < 0)
            {
                m_StartValue = m_Getter();
                m_Elapsed = 0;
            }
            m_Elapsed += dt;
            float t = m_Duration <= 0 ? 1 : Math.Min(1, m_Elapsed / m_Duration);
            m_Setter(t >= 1 ? m_EndValue : m_StartValue + (m_EndValue - m_StartValue) * t);
            return t < 1;
        }
    }
}
