/*
 * Central controller for resource operations. For a load it picks the source: a file in the data
 * directory first, then one in StreamingAssets, then the web base when one is set. It then maps
 * that source and the resource kind to a pooled loader type and turns the source into a full path.
 * Sync operations run and end at once. Async ones wait in a first-in, first-out list and start
 * while fewer than maxLoadingNum are running; Check, called each frame, ends finished operations,
 * reports progress for the rest and starts waiting ones. The controller also holds the bundle
 * manifest used to list dependencies and decides which web loads are saved to the data directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace UnityBase.Res.Op
{
    /// <summary>
    /// 资源操作控制:数据源判定(数据目录 > StreamingAssets > web),读取器\保存器的选择,
    /// 异步操作排队(最多maxLoadingNum个同时进行)与每帧检查
    /// </summary>
    public class ResOpCtrl
    {
        protected List<ResOpData> m_waitDatas = new List<ResOpData>(); // 等待执行的
        protected List<ResOp> m_ops = new List<ResOp>(); // 执行中的
        /// <summary>
        /// A copy of m_ops that Check walks, because EndOp and the callbacks it triggers can add to
        /// or remove from m_ops during the walk.
        /// </summary>
        protected List<ResOp> m_checkOps = new List<ResOp>();
        /// <summary>
        /// Set by SetAbManifest; while it is null, GetAbDepends returns null.
        /// </summary>
        protected AssetBundleManifest m_manifest;

        /// <summary>没有指定时是否同步读取</summary>
        public virtual bool defaultLoadSync { get; set; }
        /// <summary>同时进行的异步操作数</summary>
        public virtual int maxLoadingNum { get; set; } = 5;

        #region path
        /// <summary>包内资源目录(StreamingAssets)</summary>
        public virtual string localPathBase { get; set; }
        public virtual bool hasLocalBase { get { return !string.IsNullOrEmpty(localPathBase); } }
        /// <summary>包内资源通过web请求读取时的前缀</summary>
        public virtual string localPathLoadPre { get; set; } = "";
        /// <summary>包内文件清单:有记录时以记录为准</summary>
        public virtual Dictionary<string, bool> localFileDic { get; set; }
        /// <summary>数据目录(persistentDataPath):解压与热更新写入的地方</summary>
        public virtual string dataPathBase { get; set; }
        public virtual bool hasDataBase { get { return !string.IsNullOrEmpty(dataPathBase); } }
        /// <summary>数据目录通过web请求读取时的前缀</summary>
        public virtual string dataPathLoadPre { get; set; } = "";
        /// <summary>web资源地址</summary>
        public virtual string webPathBase { get; set; }
        public virtual bool hasWebBase { get { return !string.IsNullOrEmpty(webPathBase); } }

        protected virtual string CombinePath(string basePath, string url)
        {
            if (string.IsNullOrEmpty(basePath)) { return url; }
            // Exactly one slash joins the parts: base 'a/' and base 'a' both give 'a/b.ab' for
            // 'b.ab'; an empty base returns url unchanged.
            return basePath.EndsWith("/") ? basePath + url : basePath + "/" + url;
        }

        public virtual string GetLocalFullPath(string url) { return CombinePath(localPathBase, url); }
        public virtual bool IsLocalFileExist(string url)
        {
            if (string.IsNullOrEmpty(url)) { return false; }
            bool exist;
            // An entry in localFileDic wins over the disk, even when it is false; only urls with
            // no entry are checked with File.Exists, and that check needs localPathBase.
            if (localFileDic != null && localFileDic.TryGetValue(url, out exist)) { return exist; }
            return hasLocalBase && File.Exists(GetLocalFullPath(url));
        }
        /// <summary>记录包内文件</summary>
        public virtual ResOpCtrl AddLocalFile(string url)
        {
            if (string.IsNullOrEmpty(url)) { return this; }
            if (localFileDic == null) { localFileDic = new Dictionary<string, bool>(); }
            localFileDic[url] = true;
            return this;
        }

        public virtual string GetDataFullPath(string url) { return CombinePath(dataPathBase, url); }
        public virtual bool IsDataFileExist(string url)
        { return !string.IsNullOrEmpty(url) && hasDataBase && File.Exists(GetDataFullPath(url)); }

        /// <summary>web完整地址:已是完整地址的直接返回</summary>
        public virtual string GetWebFullPath(string url)
        {
            // Urls with a scheme are used as they are; others are appended to webPathBase with no
            // slash added, so base 'x/res/' and 'a.ab' give 'x/res/a.ab'.
            if (string.IsNullOrEmpty(url) || url.Contains("://")) { return url; }
            return webPathBase + url;
        }

        /// <summary>根据数据源获取完整路径</summary>
        public virtual string GetOpFullPath(ResOpData od)
        {
            if (od == null || od.resData == null) { return null; }
            var url = od.resData.url;
            switch (od.opSrc)
            {
                case OpSrc.Data: return GetDataFullPath(url);
                case OpSrc.Local: return GetLocalFullPath(url);
                case OpSrc.Web: return GetWebFullPath(url);
                // OpSrc.None has no path, so ResOp.Start marks the operation as an error.
                default: return null;
            }
        }
        /// <summary>通过web请求读取本地文件时需要添加的前缀</summary>
        public virtual string GetDynAddPath(ResLoadData od)
        {
            if (od == null) { return ""; }
            switch (od.opSrc)
            {
                // Only the data and StreamingAssets sources get a prefix; a null prefix becomes an
                // empty string.
                case OpSrc.Data: return dataPathLoadPre ?? "";
                case OpSrc.Local: return localPathLoadPre ?? "";
                default: return "";
            }
        }
        #endregion

        #region op
        /// <summary>获取操作数据</summary>
        public virtual T GetOpData<T>(ResData resData) where T : ResOpData, new()
        {
            // The data comes from the shared pool, so only resData is set here.
            var od = UB.objPool.GetObj<T>();
            od.resData = resData;
            return od;
        }

        /// <summary>每帧检查:完成的操作交回数据,未完成的回调进度,再开始等待中的</summary>
        public virtual void Check()
        {
            if (m_ops.Count > 0)
            {
                m_checkOps.Clear(); m_checkOps.AddRange(m_ops);
                for (int i = 0; i < m_checkOps.Count; i++)
                {
                    var op = m_checkOps[i];
                    // An operation removed from m_ops earlier in this pass, for example through
                    // RemoveOpData, is skipped and not ended.
                    if (!m_ops.Contains(op)) { continue; } // 已被移除
                    if (op.isDone) { EndOp(op); }
                    else if (op.opData != null) { op.opData.InvokeIngFuncs(op.bytesDone, op.progress); }
                }
                m_checkOps.Clear();
            }
            // Slots freed in this pass are refilled in the same frame.
            TryNextOpData();
        }

        /// <summary>加入操作:同步的直接执行,异步的排队</summary>
        public virtual void AddOpData(ResOpData od)
        {
            if (od == null) { return; }
            // Sync operations skip the queue and do not count against maxLoadingNum;
            // defaultLoadSync makes every operation sync.
            if (od.isSync || defaultLoadSync) { DoResOp(od); return; }
            WaitForOp(od);
            TryNextOpData();
        }
        /// <summary>移除操作:等待中的移除,执行中的不再检查</summary>
        public virtual void RemoveOpData(ResOpData od)
        {
            if (od == null) { return; }
            m_waitDatas.Remove(od);
            // The running operation is only dropped from the checks: it is neither stopped nor
            // ended, so the controller never calls OnOpEnd for its data.
            if (od.op != null) { m_ops.Remove(od.op); }
        }
        /// <summary>排队等待</summary>
        public virtual void WaitForOp(ResOpData od)
        {
            // The same data is queued at most once.
            if (od == null || m_waitDatas.Contains(od)) { return; }
            m_waitDatas.Add(od);
        }
        /// <summary>开始等待中的操作</summary>
        public virtual void TryNextOpData()
        {
            // Waiting data starts in the order it was queued; with the limit at 5 and 4 running,
            // only the first waiting data starts now.
            while (m_waitDatas.Count > 0 && m_ops.Count < maxLoadingNum)
            {
                var od = m_waitDatas[0];
                m_waitDatas.RemoveAt(0);
                DoResOp(od);
            }
        }
        /// <summary>执行操作:创建操作器并开始,同步的立即交回(异步的由Check交回)</summary>
        public virtual void DoResOp(ResOpData od)
        {
            if (od == null) { return; }
            var op = od.CreateOp();
            // With no loader, for example when there is no source, the data is ended at once with
            // a null result and nothing is added to m_ops.
            if (op == null) { od.OnOpEnd(null, null); return; } // 无数据源\无读取器:失败
            od.op = op;
            op.Init(od);
            // The operation is listed before Start so a sync one can be ended right afterwards;
            // the Contains check skips ending it if something removed it from m_ops during Start.
            AddOp(op);
            op.Start();
            // Async operations stay in m_ops for Check to end, even when they already finished
            // with an error during Start.
            if (op is ResSyncOp && m_ops.Contains(op) && op.isDone) { EndOp(op); }
        }
        /// <summary>获取操作器</summary>
        public virtual ResOp GetResOp(Type opType)
        {
            if (opType == null) { return null; }
            // The pooled instance of the given type, or null when it is not a ResOp.
            return UB.objPool.GetObj(opType) as ResOp;
        }
        /// <summary>加入执行中列表</summary>
        public virtual void AddOp(ResOp op)
        {
            if (op == null || m_ops.Contains(op)) { return; }
            m_ops.Add(op);
        }
        protected virtual void EndOp(ResOp op)
        {
            // The operation is removed before End so the callbacks End triggers already see its
            // slot free.
            m_ops.Remove(op);
            op.End();
        }
        #endregion

        #region load
        /// <summary>数据源:数据目录 > StreamingAssets > web</summary>
        protected virtual OpSrc GetLoadSrc(string url)
        {
            if (string.IsNullOrEmpty(url)) { return OpSrc.None; }
            // A url with a scheme always loads from the web, without checking any files.
            if (url.Contains("://")) { return OpSrc.Web; }
            // A file present in both directories loads from the data directory, so files written
            // there take precedence over those in StreamingAssets.
            if (IsDataFileExist(url)) { return OpSrc.Data; }
            if (IsLocalFileExist(url)) { return OpSrc.Local; }
            // A file found nowhere goes to the web only when a web base is set; otherwise the
            // source is None and the load fails.
            return hasWebBase ? OpSrc.Web : OpSrc.None;
        }
        /// <summary>检查资源的数据源</summary>
        public virtual void CheckLoadSrc(ResLoadData od)
        {
            if (od == null || od.resData == null) { return; }
            od.opSrc = GetLoadSrc(od.resData.url);
        }
        /// <summary>获取资源读取器:指定类型优先</summary>
        public virtual ResOp GetLoader(ResLoadData od)
        {
            if (od == null || od.resData == null) { return null; }
            // An explicit loaderType wins over the source and the resource kind.
            if (od.loaderType != null) { return GetResOp(od.loaderType); }
            return GetResOp(GetLoaderType(od.resData, od.isSync || defaultLoadSync, od.opSrc));
        }
        /// <summary>获取资源读取器:数据源按当前文件判定</summary>
        public virtual ResOp GetLoader(ResData resData, bool isSync)
        {
            if (resData == null) { return null; }
            // Unlike the other overload, this works out the source itself and does not store it on
            // any data.
            return GetResOp(GetLoaderType(resData, isSync, GetLoadSrc(resData.url)));
        }
        /// <summary>读取器类型:ab读出全部资源,txt为字符串,其他为字节</summary>
        protected virtual Type GetLoaderType(ResData resData, bool isSync, OpSrc src)
        {
            bool isAb = resData is AbData;
            bool isTxt = resData.ext == ResExt.txt;
            switch (src)
            {
                case OpSrc.Web:
                    // The bundle check comes before the text check; anything that is neither a
                    // bundle nor txt loads as bytes.
                    return isAb ? typeof(ABAssetWebLoader) : isTxt ? typeof(TextWebLoader) : typeof(WebLoader);
                case OpSrc.Data:
                case OpSrc.Local:
                    if (isSync) { return isAb ? typeof(ABAssetSyncLoader) : isTxt ? typeof(TextSyncLoader) : typeof(BytesSyncLoader); }
                    // The data directory and StreamingAssets share loader types; only isSync
                    // chooses between the sync and the async loader.
                    return isAb ? typeof(ABAssetAsyncLocalLoader) : isTxt ? typeof(TextAsyncLocalLoader) : typeof(BytesAsyncLocalLoader);
                default:
                    return null;
            }
        }
        #endregion

        #region ab depends
        /// <summary>设置ab依赖清单:清单ab读取完成后调用</summary>
        public virtual void SetAbManifest(AbData abData)
        {
            m_manifest = abData == null ? null : abData.GetSubObj<AssetBundleManifest>();
        }
        /// <summary>获取ab的全部依赖(资源id)</summary>
        public virtual string[] GetAbDepends(ResData resData)
        {
            if (m_manifest == null || resData == null) { return null; }
            // GetAllDependencies lists direct and indirect dependencies, and the lookup uses the
            // resource id, not its url.
            return m_manifest.GetAllDependencies(resData.id);
        }
        #endregion

        #region save
        /// <summary>是否需要保存:从web读取的资源保存到数据目录(读取数据释放后为false)</summary>
        public virtual bool needSave(ResLoadData od)
        {
            if (od == null || od.resData == null) { return false; }
            // Only web loads of relative urls are saved, because only those map to a path under
            // the data directory; without a data directory nothing is saved.
            return od.opSrc == OpSrc.Web && hasDataBase && od.resData.CanBeSaved && !od.resData.url.Contains("://");
        }
        /// <summary>保存目标:数据目录</summary>
        public virtual void CheckSaveSrc(ResWriteData wd)
        {
            if (wd == null) { return; }
            // Saves always target the data directory.
            wd.opSrc = OpSrc.Data;
        }
        /// <summary>获取保存器</summary>
        public virtual ResOp GetSaver(ResWriteData wd) { return wd == null ? null : GetResOp(typeof(ResFileSaver)); }
        #endregion
    }
}
