/*
 * Caches one AbSubData per resource name inside an asset bundle and finds each entry's object by
 * name among the bundle's loaded sub-objects. GetSubData creates entries on first request. An
 * entry's obj then calls back into DoGetSubObj, and its reference changes are passed on to the
 * bundle's own count. Clear empties every entry before the base class unloads the bundle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace UnityBase.Res {
	// UI，特效脚本等数据
	public class AbCtrl : AbData {
		protected Dictionary<string,AbSubData> m_abSubDatas;

		public AbCtrl() : base(){
			m_abSubDatas = new Dictionary<string, AbSubData>();
		}

		public virtual T GetSubData<T>(string resName,string ext) where T : AbSubData{
			if(string.IsNullOrEmpty(resName)){
				return null;
			}

			AbSubData subData = null;
			// An unknown name leaves subData null, so a new entry is created and stored. Later
			// calls with the same name return that entry whatever ext is passed.
			m_abSubDatas.TryGetValue(resName,out subData);
			if(subData == null){
				subData = CreateSubData<T>(resName,ext);
				m_abSubDatas.Add(resName,subData);
			}
			return subData as T;
		}

		public virtual AbSubData GetSubData(string resName,string ext){
			return GetSubData<AbSubData>(resName,ext);
		}

		protected virtual T CreateSubData<T>(string resName,string ext) where T : AbSubData{
			return new AbSubData(this,resName,ext) as T;
		}

		// 获得资源
		public virtual UnityEngine.Object DoGetSubObj(AbSubData subData){
			return DoGetSelfSubObj(subData);
		}

		public virtual UnityEngine.Object DoGetSelfSubObj(AbSubData subData){
			if(subData == null){
				return null;
			}

			if(m_subObjs == null){
				return null;
			}

			// The linear search by name runs only until a match is cached here; while none is
			// found it repeats on every call.
			if(subData.GetResObj() == null){
				for (int i = 0; i < m_subObjs.Length; ++i) {
					if (m_subObjs[i].name == subData.name) {
						subData.SetResObj(m_subObjs[i]);
						break;
					}
				}
			}
			return subData.GetResObj();
		}

		public virtual UnityEngine.Object GetSubObj(string resName,string ext){
			AbSubData subData = GetSubData<AbSubData>(resName,ext);
			return subData == null ? null : subData.obj;
		}

		public virtual void AddResRefer(AbSubData resData){
			if(resData == null){
				return;
			}
			AddResRefer();
		}

		public virtual void RemoveResRefer(AbSubData resData){
			if(resData == null){
				return;
			}
			RemoveResRefer();
		}

		public override void Clear(){
			foreach(var kvp in m_abSubDatas) {
				kvp.Value.Clear();
			}
			// Entries drop their cached objects and counts before the base unload; the dictionary
			// itself keeps them.
			base.Clear();
		}

		public virtual string ReferInfo(){
			StringBuilder info = new StringBuilder();
			// One header line with the bundle id and its total count, then one line per entry with
			// its own count.
			info.AppendLine("ab包:" + id + "总引用计数:" + m_referCount);

			foreach(var kvp in m_abSubDatas) {
				info.AppendLine(kvp.Value.name + ",引用计数:" + kvp.Value.referCount);
			}
			return info.ToString();
		}

	}
}
