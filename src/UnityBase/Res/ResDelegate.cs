using UnityEngine;

namespace UnityBase.Res
{
    /// <summary>
    /// 资源加载回调
    /// </summary>
    public delegate void OnResLoading(ResData resData, ulong loaded, float progress);

    /// <summary>
    /// 单个资源加完毕后回调
    /// </summary>
    public delegate void OnResLoadEnd(ResData resData);

    /// <summary>
    /// 批量加载回调
    /// </summary>
    /// <param name="loaded"></param>
    /// <param name="progress"></param>
    /// <param name="curIndex"></param>
    /// <param name="totalNum"></param>
    public delegate void OnBatchLoading(ulong loaded, float progress, int curIndex, int totalNum);
}
