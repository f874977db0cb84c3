using UnityEngine;

namespace UnityBase.Res
{
    /// <summary>
    /// 资源源
    /// </summary>
    public enum OpSrc
    {
        /// <summary>
        /// None is the zero value, so a default-initialised OpSrc field reads as None rather than
        /// any real source. Adding members before it would change that default.
        /// </summary>
        None,
        /// <summary>
        /// 内部资源
        /// </summary>
        Resources,
        /// <summary>
        /// 外部资源
        /// </summary>
        Local,
        /// <summary>
        /// 二进制数据
        /// </summary>
        Data,
        /// <summary>
        /// 网络资源
        /// </summary>
        Web,
    }

    /// <summary>
    /// 资源状态
    /// </summary>
    [System.Serializable]
    public enum ResState
    {
        /// <summary>
        /// 资源引用空不存在
        /// </summary>
        Empty,

        /// <summary>
        /// 资源处于加载中
        /// </summary>
        Loading,

        /// <summary>
        /// 资源加载错误
        /// </summary>
        LoadError,

        /// <summary>
        /// 资源加载成功
        /// </summary>
        LoadedSuccess,
        /// <summary>
        /// 资源保存中
        /// </summary>
        Saving,
        /// <summary>
        /// 资源保存成功
        /// </summary>
        Saved,
    }

    /// <summary>
    /// 资源释放类型
    /// </summary>
    public enum ResReleaseType
    {

        /// <summary>
        /// 按引用引用计数清除
        /// </summary>
        Auto,
        /// <summary>
        /// 不清除（一直缓存）
        /// </summary>
        Never,
        /// <summary>
        /// 下一次加载时清除
        /// </summary>
        PreLoad,

        /// <summary>
        /// 下一次切换场景时清除
        /// </summary>
        ScenePreLoad,

        /// <summary>
        /// 立即清除
        /// </summary>
        DisposeImd,
    }
}
