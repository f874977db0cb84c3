/*
 * Measures frame rate over half-second windows and draws it in the top-left corner in green,
 * yellow or red. Update averages per-frame rate samples. At the end of each window it stores the
 * average and passes it to a single static callback. OnGUI relies on Awake having created the
 * label style.
 */
using UnityEngine;

namespace Common
{
    public delegate void OnFPSChanged(int fps);

    // 测FPS的
    public class FpsCompute : MonoBehaviour
    {
        private float m_fAccumulated = 0; //Accumulate the amount of changes in every frame
        protected float m_fUpdateInterval = 0.5f; //Update time interval. You can change as desired
        protected int m_iFrameCounts = 0; //Accumulates the number of updates within the update interval
        protected int m_fCurFPS = 60;
        protected float m_fTimeLeft; //The time left in the update interval

        protected static OnFPSChanged s_FPSCallback;

        /// <summary>
        /// Holds one callback only; a second call replaces the first.
        /// </summary>
        public static void AddFpsChanged (OnFPSChanged callback)
        {
            s_FPSCallback = callback;
        }

        /// <summary>
        /// Clears the callback whatever delegate is passed.
        /// </summary>
        public static void RemoveFpsChanged (OnFPSChanged callback)
        {
            s_FPSCallback = null;
        }

        public int CurFPS
        {
            get
            {
                return m_fCurFPS;
            }
        }

        private void Awake()
        {
            m_fTimeLeft = m_fUpdateInterval;
            m_style = new GUIStyle();
            m_style.fontSize = 40;

        }
        // Update is called once per frame
        void Update()
        {
            m_fTimeLeft -= Time.deltaTime;
            // Each sample is timeScale divided by the frame time; at timeScale 1 and 0.02 s frames
            // that adds 50.
            m_fAccumulated += Time.timeScale / Time.deltaTime;
            m_iFrameCounts++;

            if (m_fTimeLeft <= 0.0)
            {
                // The cast applies before the division, so this is integer division: 1800
                // accumulated over 30 frames gives 60.
                m_fCurFPS = (int)m_fAccumulated / m_iFrameCounts;
                m_fTimeLeft = m_fUpdateInterval;
                m_fAccumulated = 0;
                m_iFrameCounts = 0;
                if (s_FPSCallback != null)
                {
                    s_FPSCallback.Invoke(m_fCurFPS);
                }
            }
        }

        //绘制GUI标签
        GUIStyle m_style;
        void OnGUI()
        {
            if (m_fCurFPS >= 50)
            {
                m_style.normal.textColor = Color.green;
            }
            else if (m_fCurFPS >= 30)
            {
                m_style.normal.textColor = Color.yellow;
            }
            else
            {
                m_style.normal.textColor = Color.red;
            }
            GUI.Label(new Rect(0, 0, 200, 100), "fps:" + m_fCurFPS, m_style);
        }
    }
}
