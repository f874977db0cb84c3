/*
 * Tracks one resource through its lifecycle: configuration, loading through a pooled ResLoadData
 * op, an optional save through a ResWriteData op, reference counting and clearing. Loading starts
 * only from the Empty state; callers arriving while Loading are queued on the op, and later
 * callers are answered at once. When the loader reports, OnLoadEnd stores the object, sets the
 * state, may start a save, invokes the queued callbacks and disposes the op. The state setter
 * re-runs the cancel and clear checks, so state changes can queue this object on ResMgr's clear
 * list, which clears it only when it is auto-released, loaded or saved, unreferenced and has no
 * dependent that is still not Empty.
 */
using System.Collections.Generic;

namespace UnityBase.Res
{
    /// <summary>保存资源数据的对象</summary>
    public class ResData
    {
        // 保存实例化读取回来的资源数据
        protected ResState m_state;
        protected object m_obj;
        protected int m_referCount;
        protected Op.ResLoadData m_opLoad;
        protected Op.ResWriteData m_opSave;
        /// <summary>
        /// Resources registered as depending on this one; while any of them is not Empty, this one
        /// is not cleared.
        /// </summary>
        protected List<ResData> m_dependeds; // 依赖者

        public ResData() { m_referCount = 0; }

        /// <summary>初始化:只会调用1次</summary>
        public virtual void Init(ResCfg cfg) { resCfg = cfg; }
        /// <summary>配置cfg</summary>
        public ResCfg resCfg { get; private set; }
        /// <summary>资源id: url, illegalCharacters</summary>
        public string id { get { return resCfg != null ? resCfg.id : null; } }
        /// <summary>资源url</summary>
        public string url { get { return resCfg != null ? resCfg.url : null; } }
        /// <summary>资源ext</summary>
        public string ext { get { return resCfg != null ? resCfg.ext : null; } }

        /// <summary>获取资源实例对象的引用数</summary>
        public int referCount { get { return m_referCount; } }
        /// <summary>释放时间类型</summary>
        public ResReleaseType releaseType { get; protected set; }

        #region status //resource status

        /// <summary>状态:自动设置是否该释放</summary>
        public ResState state
        {
            get { return m_state; }
            protected set
            {
                // Every assignment through this setter re-runs the cancel and clear checks; code
                // that must avoid them writes m_state directly.
                m_state = value;
                CheckCancelLoad();
                CheckClear(); // 取消加载后, 需要check是否clear this
            }
        }

        /// <summary>是否正在加载</summary>
        public bool isLoading { get { return state == ResState.Loading; } }
        /// <summary>是否已经准备好[加载成功\加载失败]</summary>
        public bool isReady { get { return state >= ResState.LoadedSuccess; } }
        #endregion

        #region load //加载相关:state 为空的时候才能加载

        /// <summary>预加载</summary>
        public void PreLoad(OnResLoadEnd endFunc, bool isSync = false, System.Type loader = null) { Load(ResReleaseType.PreLoad, endFunc, isSync, loader); }
        /// <summary>取消预加载</summary>
        public void UnPreLoad()
        {
            if (releaseType != ResReleaseType.PreLoad) { return; }
            // Only a PreLoad setting is downgraded to Auto, so this leaves any other release type
            // untouched.
            this.releaseType = ResReleaseType.Auto;
        }
        /// <summary>场景预加载</summary>
        public void ScenePreLoad(OnResLoadEnd endFunc, bool isSync = false, System.Type loader = null) { Load(ResReleaseType.ScenePreLoad, endFunc, isSync, loader); }
        /// <summary>取消场景预加载</summary>
        public void UnScenePreLoad()
        {
            if (releaseType != ResReleaseType.ScenePreLoad) { return; }
            this.releaseType = ResReleaseType.Auto;
        }
        /// <summary>显示加载需要指定资源的释放时间类型</summary>
        public void Load(ResReleaseType rlType, OnResLoadEnd endFunc, bool isSync = false, System.Type loader = null)
        {
            // Auto never overwrites the current type, so loading a preloaded resource again keeps
            // it preloaded.
            if (rlType != ResReleaseType.Auto) { releaseType = rlType; }
            Load(endFunc, isSync, loader);
        }
        /// <summary>自动加载(返回值参数一定为null)</summary>
        public void Load(OnResLoadEnd endFunc, bool isSync = false, System.Type loader = null)
        {
            CheckLoadState(endFunc, isSync, loader);
        }
        /// <summary>根据不同的状态操作</summary>
        protected virtual void CheckLoadState(OnResLoadEnd endFunc, bool isSync, System.Type loader)
        {
            switch (state)
            {   // r:0-empty,1=loading,2=loaded fail,3=loaded suc,4=saving,5=saved
                case ResState.Empty:
                    // An op still attached from before is reused.
                    if (m_opLoad == null) { m_opLoad = GetLoadData(); }
                    m_opLoad.isSync = isSync;
                    m_opLoad.loaderType = loader;
                    AddCallback(endFunc);
                    // Written to the field, not the property, because the setter's CheckCancelLoad
                    // could, with no reference and no queued callback, reset to Empty and dispose
                    // the op before Start runs.
                    m_state = ResState.Loading;

                    // Setup and the state change come first, so a load that completes
                    // synchronously inside Start finds the state Loading and its callback queued.
                    m_opLoad.Start(); // 真正开始读取
                    break;

                case ResState.Loading:
                    // Later callers share the running op, and their callbacks fire together with
                    // the first caller's.
                    AddCallback(endFunc);
                    break;

                default:
                    // Any state past Loading answers the caller at once and synchronously.
                    if (endFunc != null) { endFunc(this); }
                    break;
            }
        }
        /// <summary>获取操作data的对象</summary>
        protected virtual Op.ResLoadData GetLoadData() { return UB.resMgr.loadCtrl.GetOpData<Op.ResLoadData>(this); }
        /// <summary>检查资源的数据源所属 RemoteResource \ LocalResource</summary>
        internal void CheckLoadSrc(Op.ResLoadData od) { UB.resMgr.loadCtrl.CheckLoadSrc(od); }
        /// <summary>获取资源读取器</summary>
        internal Op.ResOp GetLoader(Op.ResLoadData od) { return UB.resMgr.loadCtrl.GetLoader(od); }
        /// <summary>取消等待加载</summary>
        internal void CancelLoading(OnResLoadEnd endFunc)
        {
            RemoveCallback(endFunc);
            // Drops the whole load if this was the last remaining interest in it.
            CheckCancelLoad();
        }

        // op load interface
        public virtual void AddCallback(OnResLoadEnd endFunc)
        {
            if (m_opLoad == null) { return; }
            m_opLoad.AddEndFunc(endFunc);
        }
        public virtual void RemoveCallback(OnResLoadEnd endFunc)
        {
            if (m_opLoad == null) { return; }
            m_opLoad.RemoveEndFunc(endFunc);
        }
        public virtual void AddIngFunc(OnResLoading ingFunc)
        {
            if (m_opLoad == null) { return; }
            m_opLoad.AddIngFunc(ingFunc);
        }
        public virtual void RemoveIngFunc(OnResLoading ingFunc)
        {
            if (m_opLoad == null) { return; }
            m_opLoad.RemoveIngFunc(ingFunc);
        }

        internal void OnLoadEnd(object o)
        {
            SetResObj(o);
            // Success is judged only by a non-null object, so a loader that returns null reports a
            // load error.
            SetLoadResult((GetResObj() != null));
        }

        /// <summary>设置加载结果</summary>
        protected void SetLoadResult(bool suc)
        {
            // Setting the state may queue this object for clearing; the clear list is processed
            // later by ResMgr's timer, not here.
            state = suc ? ResState.LoadedSuccess : ResState.LoadError;
            // May move the state on to Saving when the op carries bytes to save.
            CheckSave(m_opLoad == null ? null : m_opLoad.saveBytes);
            if (suc) { OnLoadSuc(); }
            else { OnLoadError(); }
            // Callbacks are held by the op, so they must run before the op is disposed.
            InvokeEndFuncs();
            DiposeOpLoad();
        }

        /// <summary>加载成功后处理</summary>
        protected virtual void OnLoadSuc() { }

        /// <summary>加载失败后处理</summary>
        protected virtual void OnLoadError() { }

        /// <summary>执行加载完成回调函数:子类自己决定在什么时候回调(如加载完成后保存需要执行保存动作后再回调)</summary>
        protected virtual void InvokeEndFuncs()
        {
            if (m_opLoad == null) { return; }
            m_opLoad.InvokeEndFuncs();
        }

        /// <summary>取消未加载完成的操作</summary>
        protected virtual void CheckCancelLoad()
        {
            // Cancels only while Loading with no reference, no queued callback and the op not in
            // progress; the state then returns to Empty, so a later Load starts afresh.
            if (m_opLoad == null || !isLoading || m_referCount > 0 || m_opLoad.endFuncNum > 0 || m_opLoad.isOnOp) { return; }
            m_state = ResState.Empty;
            DiposeOpLoad();
        }
        /// <summary>释放操作对象</summary>
        protected virtual void DiposeOpLoad()
        {
            if (m_opLoad == null) { return; }
            m_opLoad.Dispose();
            m_opLoad = null;
        }
        #endregion

        #region save//保存相关: state==LoadedSuccess的时候才保存

        /// <summary>是否需要保存资源:参考 needSave </summary>
        public virtual bool CanBeSaved { get { return true; } }
        /// <summary>是否需要缓存下来</summary>
        public virtual bool needSave { get { return UB.resMgr.loadCtrl.needSave(m_opLoad); } }
        /// <summary>是否正在保存:需要state!=empty</summary>
        public virtual bool isSaving { get { return state == ResState.Saving; } }
        public virtual void AddSaveEndFunc(OnResLoadEnd endFunc)
        {
            // When no save is needed, the callback is answered at once instead of being queued.
            if (needSave)
            { TryCreateSaveOp().AddEndFunc(endFunc); }
            else { if (endFunc != null) { endFunc(this); } }
        }
        public virtual void RemoveSaveEndFunc(OnResLoadEnd endFunc)
        {
            if (m_opSave == null) { return; }
            m_opSave.RemoveEndFunc(endFunc);
        }
        public virtual void AddSaveIngFunc(OnResLoading ingFunc)
        {
            if (needSave) { TryCreateSaveOp().AddIngFunc(ingFunc); }
        }
        public virtual void RemoveSaveIngFunc(OnResLoading ingFunc)
        {
            if (m_opSave == null) { return; }
            m_opSave.RemoveIngFunc(ingFunc);
        }

        /// <summary>创建OP对象:如果不存在则新建</summary>
        public virtual Op.ResWriteData TryCreateSaveOp()
        {
            if (m_opSave == null) { m_opSave = GetSaveData(); }
            return m_opSave;
        }

        /// <summary>检查状态后保存:isLoadSuccess == true</summary>
        public virtual void CheckSave(byte[] bytes)
        {
            // Only a successful load that carries bytes starts a save; every other state ignores
            // the request.
            if (!needSave || bytes == null) { return; }
            switch (state)
            {
                case ResState.LoadedSuccess: // 0-空白,1-加载中,2-加载失败,3-加载成功,4-保存中,5-保存成功
                    state = ResState.Saving;
                    TryCreateSaveOp();
                    m_opSave.saveBytes = bytes;
                    m_opSave.Start(); // 开始保存
                    break;
            }
        }
        /// <summary>获取操作data的对象:根据不同资源类型创建不同Op</summary>
        protected virtual Op.ResWriteData GetSaveData() { return UB.resMgr.loadCtrl.GetOpData<Op.ResWriteData>(this); }
        /// <summary>检查资源的数据源所属 RemoteResource \ LocalResource</summary>
        public virtual void CheckSaveSrc(Op.ResWriteData wd) { UB.resMgr.loadCtrl.CheckSaveSrc(wd); }
        /// <summary>获取资源读取器</summary>
        public virtual Op.ResOp GetSaver(Op.ResWriteData wd) { return UB.resMgr.loadCtrl.GetSaver(wd); }

        /// <summary>写等待操作完成</summary>
        public virtual void OnSaveEnd()
        {
            // Saved counts as loaded for NeedClear, so this may queue the resource for clearing.
            state = ResState.Saved;
            InvokeSaveEndFuncs();
            DiposeOdSave();
        }
        /// <summary>执行加载save部分完成回调函数</summary>
        protected virtual void InvokeSaveEndFuncs()
        {
            if (m_opSave == null) { return; }
            m_opSave.InvokeEndFuncs();
        }
        /// <summary>释放操作对象</summary>
        public virtual void DiposeOdSave()
        {
            if (m_opSave == null) { return; }
            m_opSave.Dispose();
            m_opSave = null;
        }
        #endregion

        #region Depends
        public virtual List<ResData> GetDepends() { return null; }
        public virtual void TryClearDepends()
        {
            var list = this.GetDepends();
            if (list == null) { return; }
            // After this resource is cleared, each dependency is re-checked, because this
            // dependent is now Empty and may no longer hold it.
            for (var i = 0; i < list.Count; i++) { list[i].CheckClear(); }
        }
        public virtual void AddDepended(ResData resData)
        {
            if (resData == null) { return; }
            if (m_dependeds == null) { m_dependeds = new List<ResData>(); }
            m_dependeds.Add(resData);
        }
        public virtual bool isDependedsEmpty
        {
            get
            {
                if (m_dependeds == null) { return true; }
                for (var i = 0; i < m_dependeds.Count; i++)
                { if (!m_dependeds[i].isEmpty) { return false; } }
                return true;
            }
        }
        #endregion

        #region GetRes// type==state==LoadedSuccess/state==Saved

        /// <summary>获取资源实例对象.</summary>
        protected virtual object DoGetResObj() { return m_obj; }

        /// <summary>获取资源实例对象.</summary>
        public virtual object obj { get { return DoGetResObj(); } }
        /// <summary>获取资源实例对象</summary>
        protected virtual object GetResObj() { return m_obj; }
        /// <summary>设置加载结果</summary>
        internal virtual void SetResObj(object value) { m_obj = value; }
        #endregion

        #region Clear //

        /// <summary>增加引用计数</summary>
        public virtual void AddResRefer() { m_referCount++; }
        /// <summary>移除引用计数</summary>
        public virtual void RemoveResRefer()
        {
            // Dropping the last reference can cancel a pending load or queue the resource for
            // clearing.
            this.m_referCount--;
            CheckCancelLoad();
            CheckClear();
        }

        public virtual bool isEmpty { get { return state == ResState.Empty; } }

        /// <summary>检查并加入待释放列表</summary>
        public virtual void CheckClear() { if (NeedClear()) { UB.resMgr.AddToClearList(this); } }
        /// <summary>检查并清除</summary>
        public virtual void TryClear() { if (NeedClear()) { Clear(); } }
        /// <summary>当浏览器启用时, ab无法释放, 先简单处理拦截并释放</summary>
        public virtual bool NeedClear()
        {
            if (!string.IsNullOrEmpty(url))
            {
                // Urls starting with "model" or "effect", in any letter case, are never cleared by
                // this check.
                if (url.ToLower().StartsWith("model") || url.ToLower().StartsWith("effect"))
                    return false;
            }

            // Example: an Auto resource in the Saved state with referCount 0 and every dependent
            // Empty returns true; a PreLoad resource returns false until UnPreLoad has run.
            return (releaseType == ResReleaseType.Auto) &&
                ((state == ResState.LoadedSuccess) || (state == ResState.Saved)) &&
                (m_referCount <= 0 && isDependedsEmpty);
        }

        /// <summary>场景改变前调用: NeedClear</summary>
        public virtual void BeforSceneChange()
        {
            // Scene preloads are downgraded first, so TryClear can release them right now.
            UnScenePreLoad();
            TryClear();
        }

        /// <summary>清除资源</summary>
        public virtual void Clear()
        {
            // Both ops are disposed before the state is set to Empty, so the setter's cancel check
            // finds no op; dependencies are released last.
            SetResObj(null);
            m_referCount = 0;
            DiposeOpLoad();
            DiposeOdSave();
            state = ResState.Empty; // ClearState
            TryClearDepends();
        }
        #endregion
    }
}
