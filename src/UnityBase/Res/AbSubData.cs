/*
 * Represents one named resource inside an AbCtrl bundle. Loading, state and readiness are
 * delegated to the bundle. The object is fetched lazily through the bundle's DoGetSubObj and
 * cached here with SetResObj. Each reference change updates both this entry's count and the
 * bundle's.
 */
using System;
using UnityEngine;

namespace UnityBase.Res {
	public class AbSubData {
		protected UnityEngine.Object m_obj;
		protected int m_referCount;
		protected string m_name;
		protected string m_extention;
		protected string m_resUrl;
		protected AbCtrl m_bundle;

		public virtual ResState state{
			get { return m_bundle.state; }
		}

		public virtual bool isReady{
			get{ return m_bundle.isReady; }
		}

		public string name{
			get { return m_name; }
		}

		public virtual string bundleName{
			get{ return m_bundle.id; }
		}

		public int referCount{
			get { return m_referCount; }
		}

		public string extention{
			get{ return m_extention; }
		}

		public AbCtrl bundle{
			get{ return m_bundle; }
		}

		public AbSubData(AbCtrl bundle,string name, string ext) {
			m_bundle = bundle;
			m_referCount = 0;
			m_name = name;
			m_extention = ext;
		}
		
		public virtual string GetCompareFlag(){
			return m_name;
		}

		public virtual string resUrl{
			get {
				if(string.IsNullOrEmpty(m_resUrl)){
					// Built once and cached: bundle id "ui", name "btn" and extension "prefab"
					// give "ui/btn.prefab".
					m_resUrl = m_bundle.id + "/" + m_name + "." + m_extention;
				}
				return m_resUrl;
			}
		}

		// 获得资源
		protected virtual UnityEngine.Object DoGetResObj() {
			return m_bundle.DoGetSubObj(this);
		}

		public virtual void TryLoad(OnResLoadEnd endFunc){
			// Loads the whole bundle; an entry has no load of its own.
			m_bundle.Load(endFunc, false, null);
		}

		public virtual void CancelLoading(OnResLoadEnd endFunc){
			m_bundle.CancelLoading(endFunc);
		}

		public virtual UnityEngine.Object obj {
			get {
				return DoGetResObj();
			}
		}
		
		public virtual UnityEngine.Object GetResObj(){
			return m_obj;
		}

		public virtual void SetResObj(UnityEngine.Object value) {
			m_obj = value;
		}

		public virtual void AddResRefer(){
			m_referCount++;
			m_bundle.AddResRefer(this);
		}

		public virtual void RemoveResRefer(){
			// There is no floor at zero, and the bundle is notified on every call.
			m_referCount--;
			m_bundle.RemoveResRefer(this);
		}

		public virtual void Clear(){
			// Drops the cached object so the next obj access searches the bundle again.
			SetResObj(null);
			m_referCount = 0;
		}
	}
}
