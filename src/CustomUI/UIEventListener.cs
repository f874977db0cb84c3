using UnityEngine;

namespace CustomUI
{
    /// <summary>
    /// 按键监听入口（Lua 使用），实际工作由 UIEventTrigger 完成
    /// </summary>
    public class UIEventListener
    {
        /// <summary>
        /// 添加监听
        /// </summary>
        public static void AddListen(EUIMessage msg, Transform tran, OnUIEventCallBackFunc func, object param = null)
        {
            UIEventTrigger.Get(tran).AddEvent(msg, func, param);
        }

        /// <summary>
        /// 删除监听
        /// </summary>
        public static void RemoveListen(EUIMessage msg, Transform tran)
        {
            UIEventTrigger.Get(tran).RemoveEvent(msg);
        }
    }
}
