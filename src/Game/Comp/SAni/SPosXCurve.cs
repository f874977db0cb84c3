/*
 * Writes the curve value into local x, keeping y and z, through the shared ubUtil.tv3 scratch
 * vector.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 位置曲线的x
    /// </summary>

    public class SPosXCurve : SAniCurveComp
    {

        protected override void RefreshUiPro()
        {
            UB.ubUtil.tv3.Set(curValue, gameObject.transform.localPosition.y, gameObject.transform.localPosition.z);
            gameObject.transform.localPosition = UB.ubUtil.tv3;
        }


    }

}
