/*
 * Loads a resource's bytes with a UnityWebRequest GET and reports its progress, error state and
 * result through the ResAsyncOp properties. Init prefixes fullUrl for load data with the
 * controller's GetDynAddPath. Start sends the request only when the base op has no error, and the
 * request's completed event calls OnWebLoadEnd, which is empty here. The downloaded bytes serve as
 * both saveBytes and obj. ResetData unhooks the event and disposes the request.
 */
using UnityEngine;
using UnityEngine.Networking;

namespace UnityBase.Res.Op
{
    /// <summary>WEB 读取器:UnityWebRequest下载,结果为字节(也是要保存的数据)</summary>
    public class WebLoader : ResAsyncOp
    {
        protected UnityWebRequestAsyncOperation m_webReqOp;

        protected UnityWebRequest webRequest { get { return m_webReqOp == null ? null : m_webReqOp.webRequest; } }

        /// <summary>初始化:本地源需要加上读取前缀(file://)</summary>
        public override void Init(ResOpData od)
        {
            base.Init(od);
            var ld = od as ResLoadData;
            // Only ResLoadData with a non-empty URL gets the prefix; any other data keeps fullUrl
            // unchanged.
            if (ld != null && !string.IsNullOrEmpty(fullUrl)) { fullUrl = UB.resMgr.loadCtrl.GetDynAddPath(ld) + fullUrl; }
        }

        public override void Start()
        {
            base.Start();
            if (!isError) { WebReqGet(); }
        }

        /// <summary>发送get请求</summary>
        public virtual UnityWebRequestAsyncOperation WebReqGet()
        {
            m_webReqOp = UnityWebRequest.Get(fullUrl).SendWebRequest();
            m_webReqOp.completed += OnWebLoadEnd;
            return m_webReqOp;
        }

        /// <summary>请求完成(成功或失败)</summary>
        public virtual void OnWebLoadEnd(AsyncOperation ao) { }

        public virtual string GetError() { var wr = webRequest; return wr == null ? null : wr.error; }

        public override bool isError
        {
            get
            {
                if (base.isError) { return true; }
                var wr = webRequest;
                // A network or HTTP error counts only once the request is done, so a request still
                // running is never reported as failed.
                return wr != null && m_webReqOp.isDone && (wr.isNetworkError || wr.isHttpError);
            }
        }
        /// <summary>
        /// A base error makes the op done at once, even though no request was sent; a web error is
        /// covered by m_webReqOp.isDone.
        /// </summary>
        public override bool isDone { get { return base.isError || (m_webReqOp != null && m_webReqOp.isDone); } }
        /// <summary>
        /// Null while the request runs or after it fails, so callers get bytes only from a
        /// finished, error-free download.
        /// </summary>
        public override byte[] saveBytes { get { return (m_webReqOp == null || !m_webReqOp.isDone || isError) ? null : webRequest.downloadHandler.data; } }
        protected override object obj { get { return saveBytes; } }
        public override ulong bytesDone { get { var wr = webRequest; return wr == null ? 0 : wr.downloadedBytes; } }
        public override float progress { get { return m_webReqOp == null ? 0f : m_webReqOp.progress; } }

        #region recyleObj
        public override void GiveUp()
        {
            // Only drops the reference; the request is disposed and the event unhooked in
            // ResetData.
            m_webReqOp = null;
            base.GiveUp();
        }
        public override void ResetData()
        {
            if (m_webReqOp != null)
            {
                m_webReqOp.completed -= OnWebLoadEnd;
                m_webReqOp.webRequest.Dispose();
                m_webReqOp = null;
            }
            base.ResetData();
        }
        #endregion
    }
}
