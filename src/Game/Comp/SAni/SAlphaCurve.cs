/*
 * Drives a CanvasGroup's alpha from the curve value on each update.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 曲线透明度
    /// </summary>
    public class SAlphaCurve : SAniCurveComp
    {
        [SerializeField]
        protected CanvasGroup m_canvasGroup;

        public virtual CanvasGroup canvasGroup
        {
            get
            {
                // Fetched lazily and added if missing, so the alpha curve works on objects set up
                // without a CanvasGroup.
                if (m_canvasGroup == null)
                {
                    m_canvasGroup = GetComponent<CanvasGroup>();
                    if (m_canvasGroup == null) m_canvasGroup = gameObject.AddComponent<CanvasGroup>();
                }
                return m_canvasGroup;
            }
        }


        protected override void RefreshUiPro()
        {
            canvasGroup.alpha = curValue;
        }
    }

}
