/*
 * Hit test for an effect. On each update from the parent SAniComp, it compares this object's XZ
 * position with every scene object whose class isn't EFFECT. It collects the ids of those within
 * reach and reports them through OnHit only when at least one was found.
 */
using Game;
using SceneBase.SceneObjects;
using System.Collections.Generic;
using static UB;
using UnityEngine;

namespace Game.Comp.SAni
{
    /// <summary>
    /// 特效碰撞体
    /// </summary>
    public class SAniColliderComp : SAniSubComp
    {
        public float radius = 0.1f;

        private static Vector3 t_vct3 = Vector3.zero;

        protected virtual void OnDrawGizmos()
        {
            Gizmos.color = gizmosColor;
            Gizmos.DrawSphere(transform.position, radius);
        }

        public static Color gizmosColor = new Color(255f / 255, 93f / 255, 71f / 255, 0.6f);

        public override void OnUpdate()
        {
            base.OnUpdate();
            var list = GI.soMgr.GetSceneObjs();
            SceneObject so = null;
            List<long> sList = null;
            for (int i = 0; i < list.Count; i++)
            {
                so = list[i];
                if (so.ClassType == "EFFECT") continue;
                ubUtil.tv3.Set(transform.position.x, 0, transform.position.z);
                t_vct3.Set(so.positionX, 0, so.positionZ);
                // Reach is half the object's x size plus radius plus 0.1; a 2-wide object with
                // radius 0.1 gives 1.2.
                if (Vector3.Distance(ubUtil.tv3, t_vct3) < (so.realSize.x * 0.5f + radius + 0.1f))
                {
                    if (sList == null) sList = new List<long>();
                    sList.Add(so.id);
                }
            }
            if (sList != null) m_saniComp.OnHit(sList);

        }
    }
}
