/*
 * Base of the pooled operations the controller runs. Init binds the operation data and resolves
 * the full path from its source, Start marks an error when that path is empty, and End reads obj
 * and passes it, with this operation, to opData.OnOpEnd. ResSyncOp counts as finished as soon as
 * Start returns. ResAsyncOp reports done only on error until a subclass overrides isDone, and the
 * controller polls it every frame.
 */
namespace UnityBase.Res.Op
{
    /// <summary>资源操作器基类:读取器/保存器,完成后把obj交给opData</summary>
    public class ResOp : ObjPool.RecyclableObj
    {
        protected bool m_isError;

        /// <summary>操作数据</summary>
        public virtual ResOpData opData { get; protected set; }
        /// <summary>完整路径:由数据源决定(数据目录\StreamingAssets\web)</summary>
        public virtual string fullUrl { get; protected set; }
        /// <summary>是否出错</summary>
        public virtual bool isError { get { return m_isError; } }
        /// <summary>是否完成</summary>
        public virtual bool isDone { get { return true; } }
        /// <summary>操作结果:null表示失败</summary>
        protected virtual object obj { get { return null; } }
        /// <summary>需要保存到数据目录的原始数据</summary>
        public virtual byte[] saveBytes { get { return null; } }
        /// <summary>已完成字节数</summary>
        public virtual ulong bytesDone { get { return 0; } }
        /// <summary>进度 0-1</summary>
        public virtual float progress { get { return isDone ? 1f : 0f; } }

        /// <summary>初始化:绑定操作数据,确定完整路径</summary>
        public virtual void Init(ResOpData od)
        {
            opData = od;
            fullUrl = od == null ? null : UB.resMgr.loadCtrl.GetOpFullPath(od);
        }
        /// <summary>开始操作</summary>
        public virtual void Start() { m_isError = string.IsNullOrEmpty(fullUrl); }
        /// <summary>完成:把结果交给操作数据(之后本对象可能已被回收)</summary>
        public virtual void End()
        {
            var od = opData;
            if (od == null) { return; }
            object o = null;
            // An exception while building the result is logged and sent on as a null result, so
            // the operation data is still told the operation ended.
            try { o = obj; }
            catch (System.Exception e) { UB.LogError("ResOp-End_Error: " + fullUrl + "\n" + e); }
            // OnOpEnd can dispose this operation, so nothing may use it after this call.
            od.OnOpEnd(this, o);
        }

        #region recyleObj
        public override void GiveUp()
        {
            opData = null;
            fullUrl = null;
            base.GiveUp();
        }
        public override void ResetData()
        {
            opData = null;
            fullUrl = null;
            m_isError = false;
            base.ResetData();
        }
        #endregion
    }

    /// <summary>同步操作器:Start后即完成</summary>
    public class ResSyncOp : ResOp
    {
        public override bool isDone { get { return true; } }
    }

    /// <summary>异步操作器:由ResOpCtrl.Check每帧检查isDone</summary>
    public class ResAsyncOp : ResOp
    {
        public override bool isDone { get { return isError; } }
    }
}
