/*
 * Holds one pooled subscription: a callback, a bound parameter and a run-once flag. GiveUp wipes
 * all three before calling Recycle, while ResetData calls Recycle without wiping them.
 */
namespace UnityBase
{
    namespace Event
    {
        /// <summary>
        /// Event date type
        /// </summary>
        public class EvtData : ObjPool.RecyclableObj
        {
            public EvtCallback callback = null; // 回调
            public object attachParam = null; // 绑定参数
            public bool once = false; // 是否仅运行一次
            /// <summary>
            /// The entry counts as dead once callback is null; EvtDataList skips such entries and
            /// later removes them.
            /// </summary>
            public bool isClear { get { return (this.callback == null); } }


            public void Clear()
            {
                this.callback = null;
                this.attachParam = null;
                this.once = false;
            }

            public void GiveUp()
            {
                this.Clear();
                this.Recycle();
            }

            public void ResetData()
            {
                this.Recycle();
            }
        }
    }
}
