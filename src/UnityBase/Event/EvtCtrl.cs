/*
 * Keeps a listener list per event id for a recyclable owner. On creates the dictionary and that
 * id's EvtDataList on first use, then registers the listener. Off removes one listener, and Event
 * passes a value to the id's list, which calls its listeners. ClearDataDic disposes every list and
 * empties the dictionary. ResetData and GiveUp both run it before the base class, and GiveUp also
 * drops the dictionary so the next On rebuilds it.
 */
using System.Collections.Generic;
using UnityBase.ObjPool;

namespace UnityBase.Event {
	/// <summary> 事件管理 </summary>
	public class EvtCtrl:RecyclableObj {
		/// <summary> 存储事件的Key-EvtData对应关系 </summary>
		protected Dictionary<int,EvtDataList> m_dataDic;

		/// <summary> 绑定事件 </summary>
		public virtual EvtData On(int id, EvtCallback listener, object attachParam = null, bool once = false) {
			// A null listener is logged and yields null, so callers of On and Once must expect a
			// null result.
			if(listener == null) { 
				UB.LogError("EventCtrl-On: listener is null");
				return null;
			}
			
			//初始化事件字典
			if(m_dataDic == null) {
				m_dataDic = new Dictionary<int,EvtDataList>();
			}

			//添加事件
			EvtDataList edl = null;
			if(!m_dataDic.TryGetValue(id,out edl)) {
				edl = new EvtDataList();
				m_dataDic.Add(id,edl);
			}			
			// If this listener is already bound, AddEvt returns its existing entry and only
			// updates the attach parameter and once flag, so binding twice does not make it fire
			// twice.
			var ed = edl.AddEvt(listener, attachParam, once);
			return ed;
		}
		
		/// <summary> 绑定一次性事件 </summary>
		public virtual EvtData Once(int id, EvtCallback listener, object attachParam = null) {
			var ed = On(id, listener, attachParam, true);
			return ed;
		}

		/// <summary> 移除事件 </summary>
		public virtual void Off(int id,EvtCallback listener) {
			if(listener == null) {
				UB.LogError("EventMgr-Off: listener was null");
				return;
			}

			if(m_dataDic == null) { return; }

			EvtDataList edl = null;
			m_dataDic.TryGetValue(id,out edl);
			if(edl == null) { return; }
			
			edl.RemoveEvt(listener);
		}
		

		/// <summary> 是否存在此事件 </summary>
		public virtual bool HasEvt(int id) {
			// Off never removes the dictionary key, so an id whose listeners were all removed
			// still reports true here.
			return m_dataDic != null && m_dataDic.ContainsKey(id);
		}

		/// <summary> 触发事件 </summary>
		public virtual void Event(int id, object value = null) {
			if(m_dataDic == null) { return; }

			EvtDataList edl = null;
			m_dataDic.TryGetValue(id,out edl);
			if(edl == null) { return; }

			edl.Event(value);
		}

		


		/// <summary> 清空事件字典 </summary>
		public virtual void ClearDataDic() {
			if(m_dataDic == null) { return; }

			foreach(var edl in m_dataDic) {
				if(edl.Value != null) {
					edl.Value.Dispose();
				}
			}
			// Each list is disposed, which hands it back to the event manager, before the
			// dictionary entries are dropped.
			m_dataDic.Clear();
		}


		/// <summary> 清空事件和侦听器 </summary>
		public virtual void Clear() {
			ClearDataDic();
		}

		public override void ResetData() {
			ClearDataDic();
			base.ResetData();
		}

		/// <summary> GameObject销毁，此对象不回收 </summary>
		public override void GiveUp() {
			ClearDataDic();
			m_dataDic = null;
			base.GiveUp();
		}
	}
}
