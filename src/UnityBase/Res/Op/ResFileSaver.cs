/*
 * Writes the bytes a finished load kept in opData.saveBytes to the data directory path, creating
 * missing folders first; a missing path, no bytes, or any IO exception ends as an error with a
 * null result.
 */
using System.IO;

namespace UnityBase.Res.Op
{
    /// <summary>保存器:把opData.saveBytes写入fullUrl(数据目录)</summary>
    public class ResFileSaver : ResSyncOp
    {
        public override void Start()
        {
            base.Start();
            var bs = opData == null ? null : opData.saveBytes;
            if (isError || bs == null) { m_isError = true; return; }
            try
            {
                var dir = Path.GetDirectoryName(fullUrl);
                if (!string.IsNullOrEmpty(dir)) { Directory.CreateDirectory(dir); }
                File.WriteAllBytes(fullUrl, bs);
            }
            catch (System.Exception e) { m_isError = true; UB.LogError("ResFileSaver-Save_Error: " + fullUrl + "\n" + e.Message); }
        }
        protected override object obj { get { return isError ? null : opData.saveBytes; } }
    }
}
