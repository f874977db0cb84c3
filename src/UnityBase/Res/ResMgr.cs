/**
 * 资源管理器
 */
using UnityEngine;
using System.Collections.Generic;
using UnityBase.Res.Op;
using System;
using UnityBase.Timer;

namespace UnityBase.Res
{
    /// <summary>
    /// 资源管理器:现在只关心数据的读取与释放(nui,live2d,effect,model,item)
    /// </summary>
    public class ResMgr
    {
        /// <summary>
        /// 一些规则:
        /// (1)加载类型:load(非自动释放),preLoad(stage load 释放),sceneLoad(stage change释放):效果等同于引用计数
        /// </summary>

        public ResMgr()
        {
            // Holds one ResData per id, created on first request and kept for the manager's
            // lifetime; the clear list holds candidates for release.
            m_resDatas = new Dictionary<string, ResData>();
            m_clearList = new List<ResData>();
        }
        /// <summary>根据不同的平台和版本设置不同的读取类</summary>
        public virtual void Init()
        {
            // Controllers already assigned before Init are kept, so replacements can be set first.
            if (loadCtrl == null) { loadCtrl = new ResOpCtrl(); }
            if (cfgCtrl == null) { cfgCtrl = new ResCfgCtrl(); }
            if (folderCtrl == null) { folderCtrl = new FolderCtrl(); }

            //清除资源:一定时间内检查一次 1s
            UB.timerMgr.DoLoop(1f, new OnTimerEvent(CheckClear));

            //一直检查:文件下载
            UB.timerMgr.DoFrameLoop(1f, CheckAsync);
        }
        /// <summary>
        /// Called by the frame loop registered in Init, so loadCtrl can poll its pending
        /// operations.
        /// </summary>
        private void CheckAsync(Timer.TimerHandler timer, object paramList) { loadCtrl.Check(); }

        #region CfgCtrl
        /// <summary>配置控制对象</summary>
        public virtual ResCfgCtrl cfgCtrl { get; set; }
        public virtual void SetResCfg(string resID, string url, bool isSync) { cfgCtrl.SetResCfg(ref resID, url, isSync); }
        /// <summary>初始化同步配置文件</summary>
        public virtual void InitSyncCfgs(System.Action endFunc, OnBatchLoading ingFunc) { cfgCtrl.InitSyncCfgs(endFunc, ingFunc); }
        #endregion

        #region ResData
        protected Dictionary<string, ResData> m_resDatas = null;
        /// <summary>
        /// Only reports existing entries; unlike GetResData, it never creates one.
        /// </summary>
        public virtual bool ContainsData(string resID) { return m_resDatas.ContainsKey(resID); }
        /// <summary>返回对象</summary>
        public virtual ResData GetResData(string resID)
        {
            if (string.IsNullOrEmpty(resID)) { return null; }
            ResData rd = null;
            m_resDatas.TryGetValue(resID, out rd);
            // Creates and registers a ResData on a miss; the result is null only when the id has
            // no config.
            return rd == null ? CreateResData(resID) : rd;
        }
        /// <summary>返回对象</summary>
        public virtual T GetResData<T>(string resID) where T : ResData, new()
        {
            if (string.IsNullOrEmpty(resID)) { return null; }
            ResData rd = null;
            m_resDatas.TryGetValue(resID, out rd);
            if (rd == null) { return CreateResData<T>(resID); }
            // An id already registered under another ResData type cannot be fetched as T; this
            // throws instead of creating a second object.
            if (!(rd is T)) { throw new Exception("Error:ResMgr-GetResData-mult-t:" + resID); }
            return rd as T;
        }

        /// <summary>创建对象:根据不同类型创建</summary>
        private ResData CreateResData(string resID) { return CreateResData(cfgCtrl.GetResCfg(resID)); }
        private ResData CreateResData(ResCfg resCfg)
        {
            if (resCfg == null) { return null; }
            // Bundles, including files with no extension or an empty one, get AbData; every other
            // extension gets plain ResData.
            switch (resCfg.ext)
            {
                case ResExt.nullExt:
                case "":
                case ResExt.ab:
                    return CreateResData<AbData>(resCfg);
                default:
                    return CreateResData<ResData>(resCfg);
            }
        }
        /// <summary>创建对象</summary>
        private T CreateResData<T>(string resID) where T : ResData, new() { return CreateResData<T>(cfgCtrl.GetResCfg(resID)); }
        /// <summary>创建对象</summary>
        private T CreateResData<T>(ResCfg resCfg) where T : ResData, new()
        {
            if (resCfg == null) { return null; }
            T rd = new T(); rd.Init(resCfg);
            // Keyed by resCfg.id, replacing any earlier entry with that id.
            m_resDatas[resCfg.id] = rd;
            return rd;
        }
        /// <summary>返回已加载的对象</summary>
        public virtual object GetResObj(string resID)
        {
            ResData rd = GetResData(resID);
            // Fetching an object creates its ResData but does not load it, so this stays null
            // until a load has finished.
            return rd == null ? null : rd.obj;
        }
        public virtual OT GetResObj<OT>(string resID) where OT : UnityEngine.Object { return GetResObj(resID) as OT; }
        public virtual OT GetResObj<T, OT>(string resID) where T : ResData, new() where OT : UnityEngine.Object
        {
            ResData rd = GetResData<T>(resID);
            return rd == null ? null : rd.obj as OT;
        }
        #endregion

        #region ResLoad
        /// <summary>读取控制对象</summary>
        public virtual ResOpCtrl loadCtrl { get; set; }

        /// <summary>加载资源:根据资源id返回实例化对象</summary>
        public virtual ResData Load(string resID, OnResLoadEnd endFunc = null, bool isSync = false, Type loader = null, OnResLoading ingFunc = null)
        { return DoLoad(ResReleaseType.Auto, GetResData(resID), endFunc, isSync, loader, ingFunc); }
        /// <summary>加载资源:根据资源id返回实例化对象</summary>
        public virtual T Load<T>(string resID, OnResLoadEnd endFunc = null, bool isSync = false, Type loader = null, OnResLoading ingFunc = null) where T : ResData, new()
        { var rd = GetResData<T>(resID); DoLoad(ResReleaseType.Auto, rd, endFunc, isSync, loader, ingFunc); return rd; }
        internal ResData DoLoad(ResReleaseType rlType, string resID, OnResLoadEnd endFunc, bool isSync, Type loader = null, OnResLoading ingFunc = null)
        { return DoLoad(rlType, GetResData(resID), endFunc, isSync, loader, ingFunc); }
        private ResData DoLoad(ResReleaseType rlType, ResData rd, OnResLoadEnd endFunc, bool isSync, Type loader = null, OnResLoading ingFunc = null)
        {
            // With no ResData, the callback still runs with null, so callers are not left waiting.
            if (rd == null) { if (endFunc != null) { endFunc(rd); } return null; }
            rd.Load(rlType, endFunc, isSync, loader);
            // Added after Load so the progress callback attaches to the op that Load created; for
            // a resource that is already loaded there is no op, and the callback is ignored.
            rd.AddIngFunc(ingFunc);
            return rd;
        }

        /// <summary>预加载资源</summary>
        public virtual T PreLoad<T>(string resID) where T : ResData, new()
        { var rd = GetResData<T>(resID); DoPreLoad(rd, null, true); return rd; }
        /// <summary>
        /// The overloads without a callback load synchronously; those with a callback load
        /// asynchronously.
        /// </summary>
        public virtual ResData PreLoad(string resID) { return DoPreLoad(GetResData(resID), null, true); }
        /// <summary>预加载资源</summary>
        public virtual T PreLoad<T>(string resID, OnResLoadEnd endFunc, Type loader = null, OnResLoading ingFunc = null) where T : ResData, new()
        { T rd = GetResData<T>(resID); DoPreLoad(rd, endFunc, false, loader, ingFunc); return rd; }
        public virtual ResData PreLoad(string resID, OnResLoadEnd endFunc, Type loader = null, OnResLoading ingFunc = null)
        { return DoPreLoad(GetResData(resID), endFunc, false, loader, ingFunc); }
        private ResData DoPreLoad(ResData rd, OnResLoadEnd endFunc, bool isSync, Type loader = null, OnResLoading ingFunc = null)
        { return DoLoad(ResReleaseType.PreLoad, rd, endFunc, isSync, loader, ingFunc); }
        /// <summary>取消预加载</summary>
        public virtual void UnPreLoad(string resID)
        {
            ResData rd = GetResData(resID);
            if (rd == null) { return; }
            rd.UnPreLoad();
        }
        /// <summary>场景预加载资源</summary>
        public virtual ResData ScenePreLoad(string resID, OnResLoadEnd endFunc, Type loader = null, OnResLoading ingFunc = null)
        { return DoScenePreLoad(GetResData(resID), endFunc, false, loader, ingFunc); }
        private ResData DoScenePreLoad(ResData rd, OnResLoadEnd endFunc, bool isSync, Type loader = null, OnResLoading ingFunc = null)
        { return DoLoad(ResReleaseType.ScenePreLoad, rd, endFunc, isSync, loader, ingFunc); }
        /// <summary>取消场景预加载</summary>
        public virtual void UnScenePreLoad(string resID)
        {
            ResData rd = GetResData(resID);
            if (rd == null) { return; }
            rd.UnScenePreLoad();
        }
        #endregion

        #region Save
        private ResData DoSave(ResReleaseType rlType, ResData rd, OnResLoadEnd endFunc, bool isSync, Type loader = null, OnResLoading ingFunc = null)
        {
            if (rd == null) { if (endFunc != null) { endFunc(rd); } return null; }
            // No end callback is given to Load. The caller's callback is queued on the save op
            // instead, so it fires after the save, or at once when nothing needs saving.
            rd.Load(rlType, null, isSync, loader); // 对一个不存在的资源来说，释放方式不由其决定，因为你保存了就得行使保存到磁盘的义务
            rd.AddIngFunc(ingFunc);
            rd.AddSaveEndFunc(endFunc); // 加载完成成功后回调
            rd.AddSaveIngFunc(ingFunc); // 加载完成成功后回调
            return rd;
        }
        /// <summary>
        /// Uses DisposeImd as the release type and always loads asynchronously.
        /// </summary>
        public virtual ResData Save(string url, OnResLoadEnd endFunc, OnResLoading ingFunc = null)
        { return DoSave(ResReleaseType.DisposeImd, GetResData(url), endFunc, false, null, ingFunc); }
        #endregion

        #region Batch
        /// <summary>批量加载资源:resIDs-资源ID列表，endFunc-全部加载完成，itemFunc-子资源加载完成</summary>
        public virtual BatchLoader Loads(List<string> resIDs, System.Action endFunc, Type loader = null, OnBatchLoading ingFunc = null)
        { return StartBatch(resIDs, false, endFunc, ResReleaseType.Auto, null, loader, ingFunc); }
        /// <summary>批量预加载资源</summary>
        public virtual BatchLoader PreLoads(List<string> resIDs, System.Action endFunc, Type loader = null, OnBatchLoading ingFunc = null)
        { return StartBatch(resIDs, false, endFunc, ResReleaseType.PreLoad, null, loader, ingFunc); }
        /// <summary>启动批量读取:resIDs:资源标识列表 rlType:释放字段</summary>
        internal BatchLoader StartBatch(List<string> resIDs, bool merged, System.Action endFunc,
            ResReleaseType rlType = ResReleaseType.PreLoad, System.Action<ResData, BatchLoader> itemFunc = null, Type loader = null, OnBatchLoading ingFunc = null)
        {
            // A null or empty list completes at once and returns no loader.
            if (resIDs == null || resIDs.Count <= 0)
            { if (endFunc != null) { endFunc(); } return null; }
            // Loaders come from the object pool and recycle themselves when the batch ends, so the
            // returned reference should not be used after endFunc.
            var bl = GetBatch(); bl.Init(resIDs, merged, rlType, loader);
            bl.Start(endFunc, itemFunc, ingFunc);
            return bl;
        }
        private BatchLoader GetBatch() { return UB.objPool.GetObj<BatchLoader>(); }
        #endregion

        #region Folder
        /// <summary>文件控制对象</summary>
        public virtual Op.FolderCtrl folderCtrl { get; set; }
        /// <summary>预加载文件夹</summary>
        public virtual void PreLoadFolder(string folder, bool merged, System.Action endFunc, Type loader = null, OnBatchLoading ingFunc = null)
        { folderCtrl.PreLoadFolder(folder, merged, endFunc, loader, ingFunc); }
        /// <summary>获取直接通过url获取的文件</summary>
        public virtual byte[] GetFileBytes(string fileUrl) { return folderCtrl.GetFileBytes(fileUrl); }
        /// <summary>移除直接通过url获取的文件</summary>
        public virtual void RemoveFileBytes(string fileUrl) { folderCtrl.RemoveFileBytes(fileUrl); }
        #endregion

        #region Clear
        protected List<ResData> m_clearList = null;
        /// <summary>
        /// Duplicates are allowed; TryClear on an entry already cleared does nothing, because its
        /// state is Empty.
        /// </summary>
        internal void AddToClearList(ResData resData)
        { if (resData == null) { return; } m_clearList.Add(resData); }
        public virtual void RemoveFromClearList(ResData resData)
        {
            if (resData == null) { return; }
            int idx = m_clearList.IndexOf(resData);
            if (idx < 0) { return; }
            m_clearList.RemoveAt(idx);
        }
        /// <summary>检查资源数据是否需要清除</summary>
        private void CheckClear(Timer.TimerHandler timer, object paramList)
        {
            // Each candidate is re-checked, so one that gained a reference since being queued
            // stays loaded. Clearing can append its dependencies during the loop, and the index
            // loop handles them in the same pass before the list is emptied.
            for (int i = 0; i < m_clearList.Count; i++)
            { m_clearList[i].TryClear(); }
            m_clearList.Clear();
        }

        /// <summary>清除场景资源:场景切换的时候调用</summary>
        public virtual void BeforSceneChange()
        {
            // Every registered resource drops its scene preload and is cleared right away if
            // eligible, without waiting for the timer.
            foreach (var pair in m_resDatas)
            { pair.Value.BeforSceneChange(); }
        }
        #endregion

        #region AbMgr
        public virtual string[] GetDepends(ResData resData) { return loadCtrl.GetAbDepends(resData); }

        public void PrintAll()
        {
            // Logs every registered id with its reference count through LogError.
            foreach (var pair in m_resDatas)
                UnityEngine.Debug.LogError($"资源:{pair.Key} 被引用计数:{pair.Value.referCount}");
        }

        #endregion
    }
}
