/*
 * Saves a resource: Start sets the save source and hands itself straight to the controller,
 * CreateOp asks the ResData for its saver, and OnOpEnd disposes that saver and calls OnSaveEnd
 * whether or not the save succeeded.
 */
namespace UnityBase.Res.Op
{
    /// <summary>写操作数据:把saveBytes写入数据目录,完成后交给ResData.OnSaveEnd</summary>
    public class ResWriteData : ResOpData
    {
        /// <summary>开始保存:写本地文件,直接执行不排队</summary>
        public override void Start()
        {
            if (resData == null) { return; }
            resData.CheckSaveSrc(this);
            ctrl.DoResOp(this);
        }

        public override ResOp CreateOp() { return resData.GetSaver(this); }

        public override void OnOpEnd(ResOp op, object o)
        {
            var rd = resData;
            if (op != null && this.op == op) { this.op = null; op.Dispose(); }
            if (rd != null) { rd.OnSaveEnd(); }
        }
    }
}
