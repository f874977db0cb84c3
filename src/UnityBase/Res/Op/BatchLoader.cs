/*
 * Loads a list of resource ids one after another through UB.resMgr, using the same release type
 * and loader type for each. Init stores the list and settings, and Start records the callbacks and
 * begins at index 0. Each item's end callback advances the index and requests the next id, so only
 * one item is in flight at a time. When the index passes the end, the loader recycles itself and
 * then calls the end callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace UnityBase.Res.Op
{
    /// <summary>
    /// 批量加载时使用
    /// </summary>
    public class BatchLoader : ObjPool.RecyclableObj
    {
        public virtual int loadPro { get; set; }

        public virtual ResReleaseType releaseType { get; set; } = ResReleaseType.PreLoad;
        protected List<string> m_resIDs = null;
        /// <summary>
        /// Tells item callbacks, such as FolderCtrl's, whether a loaded file is a merged folder
        /// archive.
        /// </summary>
        public virtual bool marged { get; set; }
        public virtual Type loader { get; set; }

        protected Action m_endFunc;
        protected Action<ResData, BatchLoader> m_itemFunc;
        protected OnBatchLoading m_ingFunc;

        protected int m_index;

        public virtual List<string> resIDs { get { return m_resIDs; } }

        public virtual void Init(List<string> resIDs, bool m, ResReleaseType rlType = ResReleaseType.PreLoad, System.Type ld = null)
        {
            if (resIDs == null || resIDs.Count <= 0) { return; }
            m_resIDs = resIDs;
            releaseType = rlType;
            marged = m;
            loader = ld;
        }
        public virtual void AddResID(string resID)
        {
            if (string.IsNullOrEmpty(resID)) { return; }
            if (m_resIDs == null) { m_resIDs = new List<string>(); }
            m_resIDs.Add(resID);
        }

        /// <summary>开始批量</summary>
        public virtual void Start(Action endFunc, Action<ResData, BatchLoader> itemFunc = null, OnBatchLoading ingFunc = null)
        {
            m_endFunc = endFunc;
            m_itemFunc = itemFunc;
            m_ingFunc = ingFunc;

            m_index = 0;
            DoLoad();
        }

        protected virtual void DoLoad()
        {
            // Ends the batch once every id has been requested and answered.
            if (m_index >= this.m_resIDs.Count)
            { OnAllLoadEnd(); return; }

            UB.resMgr.DoLoad(this.releaseType, m_resIDs[m_index], OnItemLoadEnd, false, loader, OnItemLoading);
        }

        protected virtual void OnItemLoading(object o, ulong loaded, float progress)
        {
            // Reports the current item's progress together with its position; for example, the
            // third of five ids gives index 2 and count 5.
            if (m_ingFunc != null) { m_ingFunc(loaded, progress, m_index, m_resIDs.Count); }
        }

        /// <summary>单个子资源加载成功回调</summary>
        protected virtual void OnItemLoadEnd(ResData resData)
        {
            if (m_itemFunc != null) { m_itemFunc(resData, this); }
            m_index++;
            // The next id is requested only after this one has finished, so ids are fetched in
            // list order.
            DoLoad(); // 继续读取下一个
        }
        /// <summary>所有子资源加载完成回调</summary>
        protected virtual void OnAllLoadEnd()
        {
            //先回调再回收
            var func = m_endFunc; Dispose(); // 回收
            if (func != null) { func(); }
        }


        #region recyleObj
        public override void GiveUp()
        {
            m_resIDs = null;
            m_endFunc = null;
            base.GiveUp();
        }
        public override void ResetData()
        {
            m_resIDs = null;
            m_endFunc = null;
            releaseType = ResReleaseType.PreLoad;
            m_itemFunc = null;
            marged = false;
            loader = null;
            m_ingFunc = null;
            m_index = 0;
            base.ResetData();
        }
        #endregion
    }
}
