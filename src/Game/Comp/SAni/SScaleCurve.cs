/*
 * Applies the curve value to all three local scale axes; a value of 2 gives scale (2, 2, 2).
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 缩放曲线
    /// </summary>
    public class SScaleCurve : SAniCurveComp
    {
        protected override void RefreshUiPro()
        {
            UB.ubUtil.tv3.Set(curValue, curValue, curValue);
            gameObject.transform.localScale = UB.ubUtil.tv3;
        }

    }

}
