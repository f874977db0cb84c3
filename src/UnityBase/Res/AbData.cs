/*
 * Holds a loaded asset bundle plus the array of objects loaded from it, and builds its dependency
 * list on first request. SetResObj accepts either a bare AssetBundle or a two-element array of
 * bundle and objects. The GetSubObj overloads then search that array, and Clear unloads the bundle
 * and drops the array.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityBase.ObjPool;

namespace UnityBase.Res {
	public class AbData : ResData {
		public AbData() : base(){ }

		protected UnityEngine.Object[] m_subObjs;
		protected AssetBundle m_ab;

		protected List<ResData> m_depends;
		public override List<ResData> GetDepends(){
			// Built once. When the manager returns no ids, m_depends stays null and the lookup is
			// retried on the next call. Each dependency is also told that this bundle depends on
			// it.
			if(m_depends == null){
				string[] depIDs = UB.resMgr.GetDepends(this);
				if(depIDs != null) {
					m_depends = new List<ResData>();
					for(int i = 0, n = depIDs.Length; i < n; ++i) {
						ResData depData = UB.resMgr.GetResData(depIDs[i]);
						m_depends.Add(depData);
						depData.AddDepended(this);
					}
				}
			}
			return m_depends;
		}

		internal override void SetResObj(System.Object value) {
			base.SetResObj(value);
			if (value == null) {
				return;
			}

			if (value is AssetBundle) {
				m_ab = value as AssetBundle;
				return;
			}

			object[] objs = value as object[];

			// If element 0 is not an AssetBundle or element 1 is not an Object array, the `as`
			// cast leaves the matching field null.
			if (objs != null) {		// 多资源的话，是一个object数组，第一个需要设置为
				// AssetBundle，其他的是资源对象
				m_ab = objs[0] as AssetBundle;
				m_subObjs = objs[1] as UnityEngine.Object[];
			}
		}

		// 获得资源包的资源对象
		public virtual T GetSubObj<T>(string resName = null) where T : UnityEngine.Object {
			if (m_subObjs == null) {
				return default(T);
			}
			for (int i = 0; i < m_subObjs.Length; i++) {
				// The type test is exact, so an instance of a subclass of T does not match. With
				// no name given, the first object of that type is returned.
				if (typeof(T) == m_subObjs[i].GetType()) {
					if (!string.IsNullOrEmpty(resName)) {
						if (resName == m_subObjs[i].name) {
							return m_subObjs[i] as T;
						}
					} else {
						return m_subObjs[i] as T;
					}
				}
			}
			return default(T);
		}

		// 获得资源包的资源对象
		public virtual UnityEngine.Object GetSubObj(Type type, string resName = null) {
			if (m_subObjs == null) {
				return null;
			}
			for (int i = 0; i < m_subObjs.Length; i++) {
				if(type == m_subObjs[i].GetType()) {
					if(!string.IsNullOrEmpty(resName)) {
						if(resName == m_subObjs[i].name) {
							return m_subObjs[i];
						}
					} else {
						return m_subObjs[i];
					}
				}
			}
			return null;
		}

		public override void Clear() {
			//清空自己，这是资源本身，会自动释放掉里面的子对象
			if (m_ab != null) {
				// Unload(true) also destroys the objects loaded from the bundle, so references
				// handed out from m_subObjs stop being usable.
				m_ab.Unload(true);
				m_ab = null;
			}
			m_subObjs = null;
			base.Clear();
		}

		public void PrintAll() {
			foreach (var item in m_subObjs) {
				Debug.LogError(string.Format("资源:{0},type:{1}", item.name, item.GetType()));
			}
		}

	}
}
