/*
 * Game-level utility that extends UBUtil with ground raycasts, UI child lookup, a yaw derived from
 * a view direction, and network reachability checks. Both raycast helpers share one layer mask
 * limited to the Ground layer and a range of 1000 units.
 */
using Game.Util;
using UnityBase.Util;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game.Util
{
    public class GUtil : UBUtil
    {
        public GUtil() : base(true) { }

        public bool isPublish{ get{ return true; } }        

        public void QuitGame()
        {
            UnityEngine.Application.Quit();
        }

        /// <summary>
        /// Built once per instance from the Ground layer's name; if no layer has that name the mask
        /// is 0 and no ray hits anything.
        /// </summary>
        private int rayLayerMask = LayerMask.GetMask(GameLayer.Ground.ToString());

        /// <summary>
        /// 射线检测
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="downOnly">true 只检测向下；false上下均检测</param>
        /// <param name="hit"></param>
        /// <returns></returns>
        public bool Raycast(Vector3 pos, bool downOnly, out RaycastHit hit)
        {
            // When both directions are allowed, the upward cast runs only after a downward miss,
            // and its result replaces hit.
            bool b = Physics.Raycast(pos, Vector3.down, out hit, 1000, rayLayerMask);

            if (downOnly) return b;
            if (!b)
            {
                b = Physics.Raycast(pos, Vector3.up, out hit, 1000, rayLayerMask);
            }
            return b;
        }

        public float GetGroundY(Vector3 pos)
        {
            RaycastHit hit;
            if( Physics.Raycast(pos, Vector3.down, out hit, 1000, rayLayerMask) )
            {
                return hit.point.y;
            }
            // Returns 1 when no ground lies within 1000 units below, so callers cannot tell a miss
            // from ground at height 1.
            return 1f;
        }

        /// <summary>
        /// 递归查找子物体
        /// </summary>
        /// <param name="go"></param>
        /// <param name="childName"></param>
        /// <param name="bSearchChild">是否需要搜索其子对像</param>
        /// <returns></returns>
        public UIBehaviour FindUiChild(GameObject go, string childName, bool bSearchChild = true)
        {
            return FindChild<UIBehaviour>(go, childName, bSearchChild);
        }


        /// <summary>
        /// 求给定视线方向的最佳仰角方向
        /// </summary>
        /// <param name="diff"></param>
        /// <returns></returns>
        public Vector3 CoverLookAt(Vector3 diff)
        {
            // quatA turns forward onto diff, so dstRight is just the normalized diff direction.
            Quaternion quatA = Quaternion.FromToRotation(Vector3.forward, diff);
            Vector3 dstRight = quatA * Vector3.forward;
            Vector3 up = Vector3.up;


            float fDot = Vector3.Dot(dstRight, up);
            // Projects world up onto the plane perpendicular to that direction. If diff is
            // vertical the projection is zero, normalizes to zero, and theta below becomes 90
            // degrees.
            Vector3 projOnPlane = up - dstRight * fDot;
            projOnPlane.Normalize();

            Vector3 dstUp = quatA * Vector3.up;

            float theta = Mathf.Acos(Mathf.Clamp(Vector3.Dot(projOnPlane, dstUp), -1f, 1f));

            // theta comes from Acos and is never negative, so quatB always turns the same way
            // about the view direction, by the angle between quatA's up and the projected up.
            Quaternion quatB = Quaternion.AngleAxis(theta * Mathf.Rad2Deg, dstRight);


            Quaternion quatBase = Camera.main.transform.rotation;

            // Needs Camera.main, the first enabled camera tagged MainCamera. Only the yaw of the
            // combined rotation is kept; pitch and roll are set to zero.
            Quaternion quatFinal = quatB * quatA * quatBase;

            Vector3 resultRot = new Vector3(0, quatFinal.eulerAngles.y, 0);
            return resultRot;
        }


        #region 网络相关

        public bool NetAvailable { get { return Application.internetReachability != NetworkReachability.NotReachable; } }
        /// <summary>
        /// Unity reports LAN reachability for Wi-Fi or cable, so this is false on mobile data and
        /// when offline.
        /// </summary>
        public bool IsWifi { get { return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork; } }

        #endregion

        
    }
}
