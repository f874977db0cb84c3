/*
 * Facade over two controllers taken from the global type pool. Listener registration and dispatch
 * go to the event controller, and calls that expect a return value go to the fetch controller.
 * Init must run before any other call, because both controller fields stay null until then. Lists
 * of listener records come from a separate pool owned by this manager, built with the argument
 * 128.
 */
using UnityBase.ObjPool;

namespace UnityBase.Event
{
    public class EvtMgr
    {
        protected ObjPool<EvtDataList> m_freeEDList = new ObjPool<EvtDataList>(128);

        protected EvtCtrl m_evtCtrl;

        protected FetchCtrl m_fetchCtrl;

        /// <summary>
        /// 初始化的一些操作
        /// </summary>
        public virtual void Init()
        {
            m_evtCtrl = GetFreeEvtCtrl();
            m_fetchCtrl = GetFreeFetchCtrl();
        }

        /// <summary>
        /// 这里建议整个游戏运行期间不要执行该方法 不然所有系列消息监听都会所有
        /// </summary>
        public virtual void Clear()
        {
            // Needs Init to have run first, because both controllers are dereferenced here.
            m_evtCtrl.Clear();
            m_fetchCtrl.Clear();
        }

        //需要监听事件类型
        public virtual EvtData On(int id, EvtCallback listener, object attachParam = null)
        {
            return m_evtCtrl.On(id, listener, attachParam);
        }

        //取消监听
        public virtual void Off(int id, EvtCallback listener)
        {
            m_evtCtrl.Off(id, listener);
        }

        //事件监听一次时间派发 结束监听该类型事件
        public virtual EvtData Once(int id, EvtCallback listener, object attachParam = null)
        {
            return m_evtCtrl.Once(id, listener, attachParam);
        }

        //派发一个事件
        public virtual void Event(int id, object value = null)
        {
            m_evtCtrl.Event(id, value);
        }

        public virtual EvtCtrl GetFreeEvtCtrl()
        {
            // Controllers come from the global type pool, so other systems can obtain private
            // controllers the same way, as the input manager does for clicks and keys.
            return UB.objPool.GetObj<EvtCtrl>();
        }

        public virtual EvtDataList GetEvtDataList()
        {
            return m_freeEDList.GetObj();
        }

        /// <summary>
        /// Returns the list to this manager's own pool, not to the global one.
        /// </summary>
        public virtual void RecycleEvtDataList(EvtDataList eds)
        {
            m_freeEDList.RecycleObj(eds);
        }

        /// <summary>
        /// 监听返回值
        /// </summary>
        /// <param name="id"></param>
        /// <param name="listener"></param>
        /// <param name="attachParam"></param>
        public virtual void OnFetch(int id, EvtCallbackReturn listener, object attachParam = null)
        {
            // Registers a handler whose return value Fatch passes back to its caller; attachParam
            // is forwarded unchanged.
            m_fetchCtrl.OnFetch(id, listener, attachParam);
        }

        /// <summary>
        /// 取消显示监听返回
        /// </summary>
        /// <param name="id"></param>
        public virtual void OffFatch(int id)
        {
            m_fetchCtrl.OffFatch(id);
        }

        /// <summary>
        /// 派发一个事件监听返回值
        /// </summary>
        /// <param name="id"></param>
        /// <param name="value"></param>
        public virtual object Fatch(int id, object value = null)
        {
            return m_fetchCtrl.Fatch(id, value);
        }

        public virtual FetchCtrl GetFreeFetchCtrl()
        {
            return UB.objPool.GetObj<FetchCtrl>();
        }
    }
}
