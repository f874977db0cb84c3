// Stand-in for UnityEngine.AudioSource: plays no sound; keeps the clip, volume, mute and loop the
// code sets and the playing state and position, which run on with Time.time while playing (a clip
// that is not looped stops at its end).
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        bool m_Playing;
        float m_Offset;     // position when playback started, or where it stays when not playing
        float m_StartedAt;  // Time.time when playback started

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool mute { get; set; }

        float m_Volume = 1f;
        public float volume
        {
            get { return m_Volume; }
            set { m_Volume = Mathf.Clamp01(value); }
        }

        float Length
        {
            get { return clip != null ? clip.length : 0f; }
        }

        public bool isPlaying
        {
            get
            {
                if (m_Playing && !loop && m_Offset + (Time.time - m_StartedAt) >= Length)
                {
                    m_Playing = false;
                    m_Offset = 0f;
                }
                return m_Playing;
            }
        }

        public float time
        {
            get
            {
                if (!isPlaying)
                    return m_Offset;
                float t = m_Offset + (Time.time - m_StartedAt);
                return Length > 0f ? t % Length : 0f;
            }
            set
            {
                m_Offset = Mathf.Clamp(value, 0f, Length);
                m_StartedAt = Time.time;
            }
        }

        // Plays from the current position; nothing plays without a clip.
        public void Play()
        {
            if (clip == null)
                return;
            m_Offset = time;
            m_StartedAt = Time.time;
            m_Playing = true;
        }

        public void Pause()
        {
            m_Offset = time;
            m_Playing = false;
        }

        public void Stop()
        {
            m_Playing = false;
            m_Offset = 0f;
        }
    }
}
