/*
 * Sets local scale z to the curve value, keeping x and y, through the shared ubUtil.tv3 vector.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 缩放曲线Z
    /// </summary>
    public class SScaleZCurve : SAniCurveComp
    {
        protected override void RefreshUiPro()
        {
            UB.ubUtil.tv3.Set(gameObject.transform.localScale.x, gameObject.transform.localScale.y,curValue);
            gameObject.transform.localScale = UB.ubUtil.tv3;
        }

    }

}
