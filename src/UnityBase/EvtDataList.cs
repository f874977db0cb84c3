/*
 * Keeps pooled EvtData subscriptions in insertion order and fires them. AddEvt skips a callback
 * that is already present. RemoveEvt deletes at once, but while Event is running it only clears
 * the entry and sets hasDirty. Event ends with CheckDirty, which recycles and drops every cleared
 * entry, so RemoveEvt never shifts indices under the firing loop. The clearing methods recycle all
 * entries and empty the list, and RecycleSelf hands the list to EvtDataListPool.
 */
namespace UnityBase
{
    namespace Event
    {
        /// <summary>
        /// Some logic related to event data list,Add/Remove with tab...
        /// </summary>
        public class EvtDataList : System.Collections.Generic.List<EvtData>
        {
            // 标记是正在监听状态（仅仅用于调试）
            public bool evting = false;
            // 标记是否有失效的事件数据等待回收
            public bool hasDirty = false;
            /// <summary>
            /// 监听事件
            /// </summary> 
            public EvtData AddEvt(EvtCallback callback, object attachParam = null, bool once = false)
            {
                // 遍历事件表
                var len = this.Count;
                // A match returns the existing entry unchanged, so the new attachParam and once
                // values are dropped.
                for (int i = 0; i < len; ++i)
                {
                    // 获取事件数据
                    var ed = this[i];

                    // 如果发现重复
                    if (ed.callback == callback)
                    {
                        return ed;
                    }
                }

                // 如果事件数据没有被释放，则重复使用，否则生成新的事件数据
                EvtData newEvt = null;
                // All three fields are assigned after Get, whatever the instance held before.
                newEvt = EvtData.Get();
                newEvt.callback = callback;
                newEvt.attachParam = attachParam;
                newEvt.once = once;
                this.Add(newEvt);
                return newEvt;
            }

            /// <summary>
            /// 取消监听
            /// </summary>
            public void RemoveEvt(EvtCallback callback)
            {
                // 遍历事件表
                for (int i = 0, l = this.Count; i < l; ++i)
                {
                    var ed = this[i];

                    // 移除回调
                    if (ed.callback == callback)
                    {
                        // 如果正在监听状态，则只是设置失效状态
                        if (this.evting)
                        {
                            // Removing the entry here would shift indices under Event's loop, so
                            // it is only cleared and left for CheckDirty.
                            ed.Clear();
                            this.hasDirty = true;
                        }
                        else
                        {
                            // 如果不是正在监听状态，则直接清除
                            ed.GiveUp(); // 提交垃圾回收
                            this.Remove(ed);

                            // 减一次长度
                            l--;
                            // Stepping back keeps i on the element that slid into this slot:
                            // removing index 1 of 3 makes l equal 2, and the next pass checks what
                            // was index 2.
                            i--;
                        }
                    }
                }
            }

            /// <summary>
            /// 监听
            /// </summary>
            public void Event(object attachParam)
            {
                // While evting is true, a RemoveEvt made from inside a callback only clears
                // entries. The loop reads l once, so entries a callback appends first run on the
                // next Event.
                this.evting = true;

                // 标记是否有垃圾
                var hasClear = false;

                // 遍历事件表
                for (int i = 0, l = this.Count; i < l; ++i)
                {
                    // 取得单个事件
                    var ed = this[i];

                    // 如果已经失效，则标记有垃圾并跳过
                    if (ed.isClear)
                    {
                        this.hasDirty = true;
                        hasClear = true;

                        continue;
                    }

                    // 回调
                    ed.callback(attachParam as EventUtils.EventData);

                    // 如果是运行一次即销毁，则设置失效并标记有垃圾
                    // 如果还是失效状态，则不用标记是否有垃圾
                    if (ed.once && ed.isClear == false)
                    {
                        // isClear is tested again because the callback may have removed its own
                        // entry, which has then already been cleared.
                        ed.Clear();
                        this.hasDirty = true;
                        hasClear = true;
                    }
                }

                // Entries cleared during this pass are dropped by the CheckDirty call below.
                this.evting = false;

                // 检查有垃圾则进行垃圾回收
                this.CheckDirty();
            }

            /// <summary>
            /// 检查垃圾
            /// </summary>
            public void CheckDirty()
            {
                // The scan is skipped when hasDirty is unset, even if cleared entries exist.
                if (this.hasDirty == false) return;

                // 遍历事件表
                for (var i = 0; i < this.Count; ++i)
                {
                    // 取得单个事件
                    var ed = this[i];

                    // 如果还是失效状态
                    if (ed.isClear)
                    {
                        // The loop reads the live Count and steps i back after each removal, so
                        // adjacent cleared entries are not skipped.
                        ed.GiveUp();
                        this.Remove(ed);

                        // 减一次长度
                        i--;
                    }
                }

                // 设置标记
                this.hasDirty = false;
            }

            public void ClearEDs()
            {
                foreach (var item in this)
                {
                    item.GiveUp();
                }

                this.Clear();
            }

            public void ResetData()
            {
                this.evting = false;
                this.hasDirty = false;
                this.ClearEDs();
            }

            // 放弃负责管理...
            public void GiveUp()
            {
                this.ResetData();
            }

            // 自行负责管理
            public void Dispose()
            {
                this.ResetData();
            }

            // 回收自己
            public void RecycleSelf()
            {
                // The list is not emptied here; its entries remain unless a clearing method ran
                // first.
                EvtDataListPool.Recycle(this);
            }
        }
    }
}
