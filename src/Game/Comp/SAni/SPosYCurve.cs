/*
 * Writes the curve value into local y, keeping x and z, through the shared ubUtil.tv3 scratch
 * vector.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 位置曲线的y
    /// </summary>

    public class SPosYCurve : SAniCurveComp
    {
        protected override void RefreshUiPro()
        {
            UB.ubUtil.tv3.Set(gameObject.transform.localPosition.x, curValue, gameObject.transform.localPosition.z);
            gameObject.transform.localPosition = UB.ubUtil.tv3;
        }
    }
}
