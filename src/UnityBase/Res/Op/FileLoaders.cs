/*
 * Loaders for files that are not bundles. Sync loaders read the whole file in Start; async local
 * loaders start a read task that the controller polls each frame. The text variants differ only in
 * decoding the bytes into a string. Each Start runs the base path check first, so an empty path or
 * a missing file sets the error and leaves no data. saveBytes stays the raw byte array in every
 * case, so the bytes can be stored even when obj is a string.
 */
using System.IO;
using System.Threading.Tasks;

namespace UnityBase.Res.Op
{
    #region 非ab文件读取器: bytes(lua,bytes...) 与 txt(字符串)

    /// <summary>同步读取文件字节</summary>
    public class BytesSyncLoader : ResSyncOp
    {
        protected byte[] m_bytes;

        public override void Start()
        {
            base.Start();
            // File.Exists is checked first so a missing file becomes an error result instead of an
            // exception from ReadAllBytes.
            if (isError || !File.Exists(fullUrl)) { m_isError = true; return; }
            m_bytes = File.ReadAllBytes(fullUrl);
        }
        protected override object obj { get { return saveBytes; } }
        public override byte[] saveBytes { get { return isError ? null : m_bytes; } }

        #region recyleObj
        public override void GiveUp()
        {
            m_bytes = null;
            base.GiveUp();
        }
        public override void ResetData()
        {
            m_bytes = null;
            base.ResetData();
        }
        #endregion
    }

    /// <summary>同步读取文本(去utf8Bom)</summary>
    public class TextSyncLoader : BytesSyncLoader
    {
        protected override object obj { get { return BytesToText(saveBytes); } }

        /// <summary>字节转文本:按Bom识别编码,无Bom为utf8</summary>
        public static string BytesToText(byte[] bs)
        {
            if (bs == null) { return null; }
            // With BOM detection on, a UTF-8 BOM is dropped and a UTF-16 or UTF-32 BOM switches
            // the decoding; bytes without a BOM are read as UTF-8.
            using (var sr = new StreamReader(new MemoryStream(bs), System.Text.Encoding.UTF8, true)) { return sr.ReadToEnd(); }
        }
    }

    /// <summary>异步读取文件字节</summary>
    public class BytesAsyncLocalLoader : AsyncLocalLoader
    {
        protected Task<byte[]> m_task;

        public override void Start()
        {
            base.Start();
            if (isError || !File.Exists(fullUrl)) { m_isError = true; return; }
            m_task = File.ReadAllBytesAsync(fullUrl);
        }
        /// <summary>
        /// A faulted or cancelled task counts as an error, so isDone turns true and saveBytes stays
        /// null.
        /// </summary>
        public override bool isError { get { return base.isError || (m_task != null && m_task.IsCompleted && !m_task.IsCompletedSuccessfully); } }
        public override bool isDone { get { return isError || (m_task != null && m_task.IsCompleted); } }
        /// <summary>
        /// Result is read only after the task has completed successfully, so reading it does not
        /// block the frame.
        /// </summary>
        public override byte[] saveBytes { get { return (isError || m_task == null || !m_task.IsCompleted) ? null : m_task.Result; } }
        protected override object obj { get { return saveBytes; } }

        #region recyleObj
        public override void GiveUp()
        {
            m_task = null;
            base.GiveUp();
        }
        public override void ResetData()
        {
            m_task = null;
            base.ResetData();
        }
        #endregion
    }

    /// <summary>异步读取文本</summary>
    public class TextAsyncLocalLoader : BytesAsyncLocalLoader
    {
        protected override object obj { get { return TextSyncLoader.BytesToText(saveBytes); } }
    }

    /// <summary>web读取文本</summary>
    public class TextWebLoader : WebLoader
    {
        protected override object obj { get { return TextSyncLoader.BytesToText(saveBytes); } }
    }

    /// <summary>local异步读取ab与其全部资源</summary>
    public class ABAssetAsyncLocalLoader : ABAsyncLocalLoader
    {
        public override void Start()
        {
            base.Start();
            // 请求在之后的帧才完成,此时设置仍来得及
            m_creater.needLoadAssert = true;
        }
    }

    #endregion
}
