/*
 * Sets local scale y to the curve value, keeping x and z, through the shared ubUtil.tv3 vector.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 缩放曲线Y
    /// </summary>
    public class SScaleYCurve : SAniCurveComp
    {
        protected override void RefreshUiPro()
        {
            UB.ubUtil.tv3.Set(gameObject.transform.localScale.x,curValue,gameObject.transform.localScale.z);
		    gameObject.transform.localScale = UB.ubUtil.tv3;
        }

    }

}
