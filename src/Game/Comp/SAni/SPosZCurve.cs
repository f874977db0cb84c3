/*
 * Writes the curve value into local z, keeping x and y, through the shared ubUtil.tv3 scratch
 * vector.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 位置曲线的z
    /// </summary>

    public class SPosZCurve : SAniCurveComp
    {
        protected override void RefreshUiPro()
        {
            UB.ubUtil.tv3.Set(gameObject.transform.localPosition.x, gameObject.transform.localPosition.y, curValue);
            gameObject.transform.localPosition = UB.ubUtil.tv3;
        }


    }
}
