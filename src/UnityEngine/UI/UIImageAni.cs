/*
 * Plays a frame-by-frame sprite animation on the attached Image. Update moves to the next sprite
 * in sSpriteList every 1/iFps seconds and resizes the Image to fit it. Two flags control playback:
 * m_bIsPlay marks an animation as running and m_bIsStop pauses it. Play, Pause, Resume, Stop and
 * Again set these flags and the frame index. In Loop mode the index wraps to the first sprite, and
 * in Once mode playback ends after the last one.
 */
using System.Collections.Generic;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(Image))]
    public class UIImageAni : MonoBehaviour
    {
        public enum AnimationMode
        {
            Once = 1,
            Loop,
        }

        public List<Sprite> sSpriteList;
        public AnimationMode animationMode = AnimationMode.Loop;
        public int iFps;
        public bool bAutoPlay = true;

        private Image m_Image;
        private bool m_bIsPlay;
        private bool m_bIsStop;
        private int m_iIndex;
        /// <summary>
        /// Seconds per frame, computed in Start. m_fDeltaTime adds up elapsed time until it passes
        /// this value.
        /// </summary>
        private float m_fSpaceTime;
        private float m_fDeltaTime;
        public void Play()
        {
            if (m_Image == null)
            {
                m_bIsPlay = false;
            }
            else
            {
                m_bIsPlay = true;
            }
            m_bIsStop = false;
        }
        public void Stop()
        {
            m_bIsStop = true;
            m_iIndex = 0;
            m_Image.sprite = sSpriteList[m_iIndex];
        }
        /// <summary>
        /// Resets the index before playing, which a finished Once animation needs. Play alone
        /// leaves the index past the end, so the next tick would stop again.
        /// </summary>
        public void Again()
        {
            m_iIndex = 0;
            m_Image.sprite = sSpriteList[m_iIndex];
            Play();
        }
        public void Pause()
        {
            m_bIsStop = true;
        }
        public void Resume()
        {
            m_bIsStop = false;
        }
        private void Awake()
        {
            m_Image = GetComponent<Image>();
        }
        // Use this for initialization
        private void Start()
        {
            if (bAutoPlay)
            {
                if (m_Image == null)
                {
                    m_bIsPlay = false;
                }
                else
                {
                    m_bIsPlay = true;
                }
                m_bIsStop = false;
            }
            else
            {
                m_bIsPlay = false;
            }
            // Example: iFps 10 gives 0.1 s per frame. Starting the accumulator at that value shows
            // the first sprite on the first Update that has nonzero delta time.
            m_fSpaceTime = 1.0f / System.Convert.ToSingle(iFps);
            m_fDeltaTime = m_fSpaceTime;
        }
        // Update is called once per frame
        private void Update()
        {
            if (m_bIsPlay == false || m_bIsStop == true)
            {
                return;
            }

            m_fDeltaTime += Time.deltaTime;
            if (m_fDeltaTime > m_fSpaceTime)
            {
                // The accumulator is reset to zero, not reduced by the interval, so any time
                // beyond the interval is dropped.
                m_fDeltaTime = 0;

                // The index reaches Count only after the last sprite was shown, so the wrap or
                // stop happens one interval later.
                if (m_iIndex >= sSpriteList.Count)
                {
                    if (animationMode == AnimationMode.Loop)
                    {
                        m_iIndex = 0;
                    }

                    else if (animationMode == AnimationMode.Once)
                    {
                        m_bIsPlay = false;
                    }
                }

                if (m_bIsPlay)
                {
                    m_Image.sprite = sSpriteList[m_iIndex];
                    m_Image.SetNativeSize();
                    ++m_iIndex;
                }
            }
        }
        private void OnDestroy()
        {
            if (sSpriteList != null)
            {
                sSpriteList.Clear();
                sSpriteList = null;
            }
            m_Image = null;
        }
    }
}
