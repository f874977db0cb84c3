using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// X轴旋转
    /// </summary>
    public class SRotateXCurve : SRotateCurve
    {
        private float? lastX;

        protected override void RefreshUiPro()
        {
            // Sets the local euler X in degrees and reuses Y and Z, undoing Unity's flipped
            // representation (Y and Z turned by 180) once X has passed 90.
            Vector3 e = gameObject.transform.localEulerAngles;
            if (lastX.HasValue && Mathf.Abs(Mathf.DeltaAngle(180f - e.x, lastX.Value)) < Mathf.Abs(Mathf.DeltaAngle(e.x, lastX.Value)))
            {
                e.y += 180f;
                e.z += 180f;
            }
            UB.ubUtil.tv3.Set(curValue, e.y, e.z);
            gameObject.transform.localEulerAngles = UB.ubUtil.tv3;
            lastX = curValue;
        }
    }

}
