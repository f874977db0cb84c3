/*
 * Turns a finished web download into an asset bundle. ABWebLoader passes the downloaded bytes to
 * LoadFromMemoryAsync through a pooled ABDataCreater. ABAssetWebLoader sets needLoadAssert on that
 * creater so assets are loaded too.
 */
using UnityEngine;
using UnityEngine.Networking;

namespace UnityBase.Res.Op
{
    #region WEB 读取器 ab,bytes

    public class ABWebLoader : WebLoader
    {
        protected ABDataCreater m_creater;
        public override void OnWebLoadEnd(UnityEngine.AsyncOperation obj)
        {
            if (!isError)
            {
                GetABCreater();
                m_creater.Start(AssetBundle.LoadFromMemoryAsync(m_webReqOp.webRequest.downloadHandler.data));
            }
        }

        /// <summary>创建AB</summary>
        protected virtual void GetABCreater()
        {
            if (m_creater == null) { m_creater = UB.objPool.GetObj<ABDataCreater>(); }
        }

        /// <summary>
        /// A failed download never gets a creater, so the error case counts as done by itself;
        /// otherwise the load would never finish.
        /// </summary>
        public override bool isDone { get { return (m_creater != null && m_creater.isDone) || (isError && m_creater == null); } }
        protected override object obj { get { return (m_creater == null || isError) ? null : m_creater.obj; } }
        #region recyleObj
        public override void GiveUp()
        {
            m_creater = null;
            base.GiveUp();
        }

        public override void ResetData()
        {
            if (m_creater != null) { m_creater.Dispose(); m_creater = null; }
            base.ResetData();
        }
        #endregion
    }

    /// <summary>AB资源一起读取的:需要通过代码创建</summary>
    public class ABAssetWebLoader : ABWebLoader
    {
        protected override void GetABCreater()
        {
            base.GetABCreater();
            // Set after the base call, so the creater already exists.
            m_creater.needLoadAssert = true;
        }
    }

    #endregion
}
