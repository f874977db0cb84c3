/*
 * Pooled record of one event listener: the callback, an extra argument handed back with it, and a
 * once flag. Clear and ResetData wipe these before the object returns to the pool.
 */
namespace UnityBase.Event
{
    using UnityBase.ObjPool;

    /// <summary>
    /// 描述一个具体的事件处理类
    /// </summary>
    public class EvtData : RecyclableObj
    {
        public EvtCallback callback;

        public object attachParam;

        //是否只处理一次该事件
        public bool once = false;

        public virtual void Clear()
        {
            callback = null;
            attachParam = null;
        }

        public virtual bool isClear
        {
            get { return callback == null; }
        }

        public override void GiveUp()
        {
            Clear();
            base.GiveUp();
        }

        public override void ResetData()
        {
            Clear();
            // Only the reset path restores once; Clear leaves it untouched.
            once = false;
            base.ResetData();
        }
    }
}
