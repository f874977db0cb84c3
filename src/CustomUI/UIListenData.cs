/*
 * Holds one UI callback and its parameter. GiveUp only calls ResetData, which nulls both
 * references, so a reused instance carries nothing stale.
 */
using UnityBase.ObjPool;

namespace CustomUI
{
    /// <summary>
    /// 监听数据：回调方法和附带参数，由对象池回收复用
    /// </summary>
    public class UIListenData : IRecyclable
    {
        public OnUIEventCallBackFunc func;

        public object param;

        public UIListenData()
        {
        }

        public void ResetData()
        {
            func = null;
            param = null;
        }

        public void GiveUp()
        {
            ResetData();
        }
    }
}
