/*
 * Sets local scale x to the curve value, keeping y and z, through the shared ubUtil.tv3 vector.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    public class SScaleXCurve : SAniCurveComp
    {
        /// <summary>
        /// 缩放X曲线
        /// </summary>
        protected override void RefreshUiPro()
        {
            UB.ubUtil.tv3.Set(curValue,gameObject.transform.localScale.y,gameObject.transform.localScale.z);
		    gameObject.transform.localScale = UB.ubUtil.tv3;

        }

    }

}
