namespace UnityBase.Res.Op
{
    /// <summary>本地(数据目录\StreamingAssets)异步读取器基类:fullUrl为文件路径</summary>
    public class AsyncLocalLoader : ResAsyncOp
    {
    }
}
