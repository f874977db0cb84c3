/*
 * Sets the local Euler Y angle in degrees to the curve value, reusing the current X and Z Euler
 * angles.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// Y轴旋转
    /// </summary>

    public class SRotateYCurve : SRotateCurve
    {
        protected override void RefreshUiPro()
        {
            UB.ubUtil.tv3.Set(gameObject.transform.localEulerAngles.x, curValue, gameObject.transform.localEulerAngles.z);
            gameObject.transform.localEulerAngles = UB.ubUtil.tv3;
        }

    }
}
