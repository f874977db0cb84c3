/*
 * Maps each id to a single handler that returns a value. OnFetch registers the handler, OffFatch
 * removes and disposes it, and Fatch calls it with the given value and the stored attach
 * parameter, then returns its result. Registering an id again logs an error and overwrites the
 * existing record's callback and parameter. ClearFetchDatas disposes every record. ResetData and
 * GiveUp call it, and GiveUp also drops the dictionary.
 */
using System.Collections.Generic;
using UnityBase.ObjPool;

namespace UnityBase.Event {
	
	/// <summary>
	/// A pooled record of a returning callback and its attach parameter. Both reset and give-up set
	/// them to null before the base class runs.
	/// </summary>
	public class FetchData:RecyclableObj {
		public object attachParam;
		public EvtCallbackReturn callback;

		public override void GiveUp() {
			attachParam = null;
			callback = null;
			base.GiveUp();
		}

		public override void ResetData() {
			attachParam = null;
			callback = null;
			base.ResetData();
		}
	}



	public class FetchCtrl:RecyclableObj {
		protected Dictionary<int,FetchData> m_returnDic;

		/// <summary> 侦听域事件处理器 </summary>
		/// <param name="id">事件类型</param>
		/// <param name="listener">事件触发后处理的函数</param>
		/// <param name="attachParam">附加参数</param>
		/// <returns>无返回</returns>
		public virtual void OnFetch(int id, EvtCallbackReturn listener, object attachParam = null) {
			if(listener == null) { 
				UB.LogError("EventMgr-OnFetch: listener was null");
				return;
			}
			if(m_returnDic == null) {
				m_returnDic = new Dictionary<int,FetchData>();
			}

			FetchData fd = null;
			if(m_returnDic.TryGetValue(id,out fd)) {
				UB.LogError("EventMgr-OnFetch: repeat");
			} else {
				fd = UB.objPool.GetObj<FetchData>();
				m_returnDic.Add(id,fd);
			}

			fd.callback = listener;
			fd.attachParam = attachParam;
		}

		/// <summary> 移除返回值处理器 </summary>
		/// <param name="id">返回值类型Key</param>
		public virtual void OffFatch(int id) {
			if(m_returnDic == null) { return; }

			FetchData fd = null;
			if(!m_returnDic.TryGetValue(id, out fd)) { return; }

			// The entry is removed before disposal, so a recycled record can no longer be reached
			// by its id.
			m_returnDic.Remove(id);
			if(fd != null) {
				fd.Dispose();
			}
		}

		/// <summary> 请求返回值 </summary>
		/// <param name="id">返回值类型Key</param>
		/// <returns></returns>
		public virtual object Fatch(int id, object value = null) {
			if(m_returnDic == null) { return null; }
			
			FetchData fd = null;
			if(m_returnDic.TryGetValue(id, out fd)) {
				// A record with a null callback yields null, the same as an unregistered id.
				return fd.callback?.Invoke(value, fd.attachParam);
			}
			// An unregistered id only logs a warning, so a null result cannot be told apart from a
			// handler that returned null.
			UB.LogWarn("EventMgr - OffFatch: listener was null");
			
			return null;
		}


		/// <summary> 清空返回字典 </summary>
		public virtual void ClearFetchDatas() {
			if(m_returnDic == null) { return; }

			foreach(var fd in m_returnDic) {
				if(fd.Value != null) {
					fd.Value.Dispose();
				}
			}
			// Records are disposed before the dictionary is emptied. The dictionary itself is kept
			// for reuse unless GiveUp drops it.
			m_returnDic.Clear();
		}

		/// <summary> 清空事件和侦听器 </summary>
		public virtual void Clear() {
			ClearFetchDatas();
		}

		/// <summary> GameObject销毁，此对象不回收 </summary>
		public override void GiveUp() {
			ClearFetchDatas();
			m_returnDic = null;
			base.GiveUp();
		}

		public override void ResetData() {
			ClearFetchDatas();
			base.ResetData();
		}
	}
}
