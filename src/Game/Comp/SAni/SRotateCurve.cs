/*
 * Base for rotation curves; its constructor sets the default factor to 100.
 */
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 旋转曲线
    /// </summary>

    public class SRotateCurve : SAniCurveComp
    {
        public SRotateCurve()
        {
            m_factor = 100;
        }
    }

}
