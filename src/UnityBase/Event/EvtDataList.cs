/*
 * Holds the listeners for one event id and calls them in order, deferring removals that happen
 * during a dispatch. While Event runs, evting is set, so RemoveEvt and once-listeners only clear
 * their entry and set hasDirty. After the outermost dispatch ends, CheckDirty removes and disposes
 * those cleared entries. Nested Event calls restore the previous evting value, so only the outer
 * call compacts the list.
 */
using UnityBase.ObjPool;

namespace UnityBase.Event {
	/// <summary> 特殊处理，继承自 List 的空的回调 </summary>
	public class EvtDataList:System.Collections.Generic.List<EvtData>,IRecyclable {
		/// <summary> 是否正在循环执行事件 </summary>
		public bool evting;
		/// <summary> 是否需要检查脏数据 </summary>
		public bool hasDirty;

		/// <summary> 添加回调 </summary>
		public virtual EvtData AddEvt(EvtCallback listener, object attachParam = null, bool once = false) {
			if(listener == null) { return null; }

			EvtData ed = null;
			for(int i = 0; i < this.Count; i++) {
				var item = this[i];
				if(item != null && item.callback == listener) {
					ed = item;
					break;
				}
			}
			if(ed == null) {
				// New entries come from the shared object pool and are disposed back on removal.
				ed = UB.objPool.GetObj<EvtData>();
				ed.callback = listener;
				this.Add(ed);
			}
			ed.attachParam = attachParam;
			ed.once = once;
			return ed;
		}

		/// <summary> 删除回调 </summary>
		public virtual void RemoveEvt(EvtCallback listener) {
			if(listener == null) { return; }
			for(int i = 0; i < this.Count; i++) {
				var ed = this[i];
				if(ed == null) { continue; }
				if(ed.callback == listener) {
					ed.Clear();
					if(evting) {
						hasDirty = true;
					} else {
						RemoveAt(i);
						ed.Dispose();
					}
					return;
				}
			}
		}

		/// <summary> 发射事件 </summary>
		public virtual void Event(object value = null) {
			bool wasEvting = evting;
			evting = true;
			// Count is read again on each pass, so a listener added during dispatch is also called
			// in the same pass.
			for(int i = 0; i < this.Count; i++) {
				var ed = this[i];
				if(ed == null) { continue; }
				// The callback and parameter are read before a once entry is cleared, so a once
				// listener still receives this call.
				var cb = ed.callback;
				var p = ed.attachParam;
				// 如果是一次性回调，则清空
				if(ed.once) {
					ed.Clear();
					hasDirty = true;
				}
				// 清空的回调不做任何处理
				if(cb == null) { continue; }
				cb(value, p);
			}
			evting = wasEvting;

			// When this is a nested dispatch, cleanup waits for the outer call so the list does
			// not shrink under its loop.
			if(!evting) { CheckDirty(); }
		}

		// 检查脏数据
		public virtual void CheckDirty() {
			if(!hasDirty) { return; }

			// Walking backwards keeps RemoveAt from shifting entries that have not been visited
			// yet.
			for(int i = this.Count-1; i >= 0; i--) {
				var ed = this[i];
				// Removes null entries and entries that report isClear.
				if(ed == null || ed.isClear) {
					this.RemoveAt(i);
					if(ed != null) {
						ed.Dispose();
					}
				}
			}
			hasDirty = false;
		}

		/// <summary> 清空所有事件和侦听器 </summary>
		public virtual void ClearEDs() {
			for(int i = this.Count-1; i >= 0; i--) {
				var ed = this[i];
				if(ed != null) {
					ed.Dispose();
				}
			}
			this.Clear();
		}

		/// <summary>
		/// Resets both flags so a reused list starts outside any dispatch.
		/// </summary>
		public virtual void ResetData() {
			ClearEDs();
			evting = false;
			hasDirty = false;
		}

		/// <summary> GameObject销毁，此对象不回收 </summary>
		public virtual void GiveUp() {
			ClearEDs();
		}

		public virtual void Dispose() {
			RecycleSelf();
		}

		public virtual void RecycleSelf() {
			// Dispose returns the list to the event manager instead of dropping it.
			UB.evtMgr.RecycleEvtDataList(this);
		}
	}
}
