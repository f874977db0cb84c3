/*
 * Tracks one asynchronous AssetBundle creation request and builds the result a loader hands back.
 * The result is the bundle alone, or the bundle together with every asset in it when
 * needLoadAssert is set. Until Start is called, isDone gives false and obj gives null; the pooled
 * reset clears the request, the assets and the flag.
 */
using UnityEngine;

namespace UnityBase.Res.Op
{
    /// <summary>异步创建AB:等待AssetBundleCreateRequest完成,需要时一起读出全部资源</summary>
    public class ABDataCreater : ObjPool.RecyclableObj
    {
        protected AssetBundleCreateRequest m_req;
        protected Object[] m_assets;

        /// <summary>是否同时读取ab内全部资源:obj为 object[]{ab, assets}</summary>
        public virtual bool needLoadAssert { get; set; }

        /// <summary>开始判定</summary>
        public virtual void Start(AssetBundleCreateRequest req)
        {
            m_req = req;
            m_assets = null;
        }

        /// <summary>ab创建完成(资源在完成时读取)</summary>
        public virtual bool isDone
        {
            get
            {
                if (m_req == null || !m_req.isDone) { return false; }
                // Assets are read only on a check that finds m_assets still null and the bundle
                // created; LoadAllAssets is synchronous, so the frame of that check pays for the
                // read.
                if (needLoadAssert && m_assets == null && m_req.assetBundle != null) { m_assets = m_req.assetBundle.LoadAllAssets(); }
                return true;
            }
        }

        /// <summary>结果:ab 或 object[]{ab, assets}; 失败为null</summary>
        public virtual object obj
        {
            get
            {
                if (!isDone || m_req.assetBundle == null) { return null; }
                if (!needLoadAssert) { return m_req.assetBundle; }
                return new object[] { m_req.assetBundle, m_assets };
            }
        }

        #region recyleObj
        public override void GiveUp()
        {
            m_req = null;
            m_assets = null;
            base.GiveUp();
        }
        public override void ResetData()
        {
            m_req = null;
            m_assets = null;
            needLoadAssert = false;
            base.ResetData();
        }
        #endregion
    }
}
