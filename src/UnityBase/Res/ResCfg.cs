/*
 * Keeps one ResCfg per resource id, filling in its url and an extension parsed from that url. It
 * also records some configs in a separate list for a batch load. GetResCfg and SetResCfg both go
 * through CreateResCfg. InitSyncCfgs then asks the resource manager to load each listed config
 * whose file is found in neither local location.
 */
using System;

namespace UnityBase.Res {
	public class ResCfg{
		public virtual string id { get; set; }
		public virtual string url { get; set; }
		public virtual string ext { get; set; }
	}

	public class ResCfgCtrl {
		public virtual System.Collections.Generic.List<ResCfg> syncCfgs{
			get{ return m_syncCfgs; }
		}

		public System.Text.RegularExpressions.Regex urlRegex = new System.Text.RegularExpressions.Regex(@"^(\S+)\.(\S+)$", System.Text.RegularExpressions.RegexOptions.Singleline);
		protected System.Collections.Generic.Dictionary<string,ResCfg> m_cfgs = new System.Collections.Generic.Dictionary<string, ResCfg>();
		protected System.Collections.Generic.List<ResCfg> m_syncCfgs = new System.Collections.Generic.List<ResCfg>();

		public virtual ResCfg GetResCfg(string resID){
			return CreateResCfg(true, ref resID, null, false);
		}

		public virtual void SetResCfg(ref string resID, string url, bool isSync){
			CreateResCfg(false, ref resID, url, isSync);
		}

		public virtual ResCfg CreateResCfg(){
			return new ResCfg();
		}

		public virtual ResCfg CreateResCfg(bool isGet, ref string resID, string url, bool isSync){
			ResCfg cfg = null;
			m_cfgs.TryGetValue(resID, out cfg);

			// A get returns an existing entry untouched. An unknown id is created and stored even
			// on a get, with its url taken from GetResUrl.
			if(isGet && cfg != null){
				return cfg;
			}

			if(cfg == null){
				cfg = CreateResCfg();
				cfg.id = resID;
				m_cfgs[resID] = cfg;
			}

			if(isSync){
				// Appended on every call with isSync, even when the config is already listed.
				m_syncCfgs.Add(cfg);
			}

			cfg.url = string.IsNullOrEmpty(url)?GetResUrl(resID):url;
			ParseCfgUrl(cfg);
			return cfg;
		}

		public virtual string GetResUrl(string resID){
			return resID;
		}

		public virtual void ParseCfgUrl(ResCfg resCfg){
			if(resCfg == null){
				return;
			}

			// Ids beginning with "http" get "png" without the url being examined.
			if(resCfg.id.StartsWith("http")) {
				resCfg.ext = "png";
				return;
			}

			var result = urlRegex.Match(resCfg.url);
			// The first group is greedy, so the extension is whatever follows the last dot:
			// "ui/a.b.prefab" gives "prefab". A url with whitespace or no dot leaves ext
			// unchanged.
			if (result != null && result.Success) {
				resCfg.ext = result.Groups[2].Value;
			}
		}

		public virtual void InitSyncCfgs(Action endFunc, OnBatchLoading ingFunc){
			System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
			for(int i = 0,n = m_syncCfgs.Count;i < n;++i){
				ResCfg cfg = m_syncCfgs[i];
				// Only configs missing from both the local and data locations are requested; Loads
				// is called even when the list is empty.
				if(!UB.resMgr.loadCtrl.IsLocalFileExist(cfg.url) && !UB.resMgr.loadCtrl.IsDataFileExist(cfg.url)) {
					ids.Add(cfg.id);
				}
			}

			UB.resMgr.Loads(ids, endFunc, null, ingFunc);
		}
	}
}
