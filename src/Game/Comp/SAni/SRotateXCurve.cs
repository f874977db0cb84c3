using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// X轴旋转
    /// </summary>
    public class SRotateXCurve : SRotateCurve
    {
        protected override void RefreshUiPro()
        {
            // Sets the local euler X in degrees and reuses Y and Z as Unity reports them.
            UB.ubUtil.tv3.Set(curValue, gameObject.transform.localEulerAngles.y, gameObject.transform.localEulerAngles.z);
            gameObject.transform.localEulerAngles = UB.ubUtil.tv3;
        }
    }

}
