/*
 * Raises an event for each touch's phase on every update, then raises TouchChange whenever the
 * count of touches that began, moved or stayed still differs from the previous update.
 */
using UnityEngine;

namespace UnityBase.UAct
{
    public class TouchInput : ClickSource
    {
        protected int m_iLastTouchCount;

        public override void UpdateCheck()
        {
            base.UpdateCheck();

            int nowTchCnt = 0;
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch t = Input.GetTouch(i);

                if (t.phase == TouchPhase.Began)
                {
                    Event(InputEvtType.TouchDown);
                    ++nowTchCnt;
                }

                if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled)
                {
                    Event(InputEvtType.TouchUp);
                }

                if (t.phase == TouchPhase.Moved)
                {
                    Event(InputEvtType.TouchMoved);
                    ++nowTchCnt;
                }

                if (t.phase == TouchPhase.Stationary)
                {
                    Event(InputEvtType.TouchStationary);
                    ++nowTchCnt;
                }
            }

            // Ended and cancelled touches are not counted, so lifting one of two resting fingers
            // drops the count from 2 to 1 and raises TouchChange.
            if (nowTchCnt != m_iLastTouchCount)
            {
                m_iLastTouchCount = nowTchCnt;
                Event(InputEvtType.TouchChange);
            }
        }
    }
}
