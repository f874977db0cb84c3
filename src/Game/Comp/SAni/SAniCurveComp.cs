/*
 * Turns scaled effect time into a value by sampling an AnimationCurve, and takes maxTime from the
 * curve's latest key.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 特效类的曲线数值组件
    /// </summary>

    public class SAniCurveComp : SAniProCompBase
    {
        [SerializeField]
        protected float m_factor = 1.0f;

        [SerializeField]
        protected AnimationCurve m_curve = new AnimationCurve();


        protected virtual void OnValidate()
        {
            maxTime = CalcMaxTime();
        }


        /// <summary>
        /// An empty curve gives 0.
        /// </summary>
        protected virtual float CalcMaxTime()
        {
            float maxTime = 0;
            foreach (var item in m_curve.keys)
            {
                if (item.time > maxTime) maxTime = item.time;
            }
            return maxTime;
        }


        protected override void CalcCurValue(float t)
        {

            // A curve value of 0.5 with factor 100 and a value scale of 2 gives 100.
            curValue = m_curve.Evaluate(t) * m_factor * m_saniComp.GetValScale(valFlag);
            RefreshCurValue();
        }
    }

}
