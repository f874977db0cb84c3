/*
 * Holds the state of one read or write of a resource: the ResData it serves, the source, the sync
 * flag, the ResOp running it, the raw bytes, and lists of completion and progress callbacks.
 * Subclasses supply Start, CreateOp and OnOpEnd, while the controller reached through
 * UB.resMgr.loadCtrl runs the op. Completion callbacks fire once and are then dropped, but
 * progress callbacks stay registered. As a recyclable object, ResetData detaches it from the
 * controller, disposes any op and clears every field set here.
 */
using System.Collections.Generic;

namespace UnityBase.Res.Op
{
    /// <summary>资源操作数据:一个资源的一次读/写,持有回调列表与当前操作器</summary>
    public class ResOpData : ObjPool.RecyclableObj
    {
        protected List<OnResLoadEnd> m_endFuncs = new List<OnResLoadEnd>();
        protected List<OnResLoading> m_ingFuncs = new List<OnResLoading>();

        /// <summary>所属资源</summary>
        public virtual ResData resData { get; set; }
        /// <summary>数据源:由ResOpCtrl.CheckLoadSrc/CheckSaveSrc设置</summary>
        public virtual OpSrc opSrc { get; set; }
        /// <summary>是否同步执行</summary>
        public virtual bool isSync { get; set; }
        /// <summary>当前操作器:执行中不为null</summary>
        public virtual ResOp op { get; set; }
        /// <summary>读取到的或要写入的原始数据</summary>
        public virtual byte[] saveBytes { get; set; }
        /// <summary>是否正在操作中(不可取消)</summary>
        public virtual bool isOnOp { get { return op != null; } }

        /// <summary>
        /// Looked up on each use, so it follows whatever controller UB.resMgr holds at that moment;
        /// it fails when resMgr is null, which is why ResetData checks before calling it.
        /// </summary>
        protected ResOpCtrl ctrl { get { return UB.resMgr.loadCtrl; } }

        /// <summary>开始操作</summary>
        public virtual void Start() { }
        /// <summary>操作器创建:读取器或保存器</summary>
        public virtual ResOp CreateOp() { return null; }
        /// <summary>操作器完成:o为null表示失败</summary>
        public virtual void OnOpEnd(ResOp op, object o) { }

        #region callback
        public virtual int endFuncNum { get { return m_endFuncs.Count; } }
        public virtual void AddEndFunc(OnResLoadEnd endFunc) { if (endFunc != null) { m_endFuncs.Add(endFunc); } }
        public virtual void RemoveEndFunc(OnResLoadEnd endFunc) { if (endFunc != null) { m_endFuncs.Remove(endFunc); } }
        public virtual void AddIngFunc(OnResLoading ingFunc) { if (ingFunc != null) { m_ingFuncs.Add(ingFunc); } }
        public virtual void RemoveIngFunc(OnResLoading ingFunc) { if (ingFunc != null) { m_ingFuncs.Remove(ingFunc); } }
        /// <summary>执行完成回调:先取出列表,回调中可能释放本对象</summary>
        public virtual void InvokeEndFuncs()
        {
            if (m_endFuncs.Count <= 0) { return; }
            // rd is read before any callback runs because a callback may reset this object, which
            // nulls resData, so every callback still gets the same ResData; a callback added
            // during the loop waits for the next call.
            var rd = resData; var fs = m_endFuncs.ToArray(); m_endFuncs.Clear();
            for (int i = 0; i < fs.Length; i++) { fs[i](rd); }
        }
        /// <summary>执行进度回调</summary>
        public virtual void InvokeIngFuncs(ulong loaded, float progress)
        {
            if (m_ingFuncs.Count <= 0) { return; }
            // The list is copied but not cleared, so each callback fires on every report until it
            // is removed or ResetData clears the list; the copy lets a callback remove itself
            // mid-loop.
            var rd = resData; var fs = m_ingFuncs.ToArray();
            for (int i = 0; i < fs.Length; i++) { fs[i](rd, loaded, progress); }
        }
        #endregion

        #region recyleObj
        /// <summary>
        /// Only drops the references held here; unlike ResetData, it neither disposes op nor clears
        /// the callback lists or leaves the controller.
        /// </summary>
        public override void GiveUp()
        {
            resData = null;
            op = null;
            saveBytes = null;
            base.GiveUp();
        }
        public override void ResetData()
        {
            // 从控制器的等待/执行列表中移除并回收操作器
            if (UB.resMgr != null && UB.resMgr.loadCtrl != null) { ctrl.RemoveOpData(this); }
            // ResWriteData.OnOpEnd nulls op before disposing it, so a finished op is not disposed
            // a second time here.
            if (op != null) { op.Dispose(); op = null; }
            m_endFuncs.Clear();
            m_ingFuncs.Clear();
            resData = null;
            opSrc = OpSrc.None;
            isSync = false;
            saveBytes = null;
            base.ResetData();
        }
        #endregion
    }
}
