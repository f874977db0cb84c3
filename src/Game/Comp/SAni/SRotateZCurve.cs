/*
 * Sets the local Euler Z angle in degrees to the curve value, reusing the current X and Y Euler
 * angles.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// Z轴旋转
    /// </summary>

    public class SRotateZCurve : SRotateCurve
    {
        protected override void RefreshUiPro()
        {
            UB.ubUtil.tv3.Set(gameObject.transform.localEulerAngles.x, gameObject.transform.localEulerAngles.y,curValue);
            gameObject.transform.localEulerAngles= UB.ubUtil.tv3;
        }

    }
}
