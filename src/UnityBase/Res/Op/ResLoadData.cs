/*
 * Drives one resource load. Start picks the source and asks every dependency that is not ready to
 * load. Only after all of them have reported back is this data queued on the controller, which
 * creates the loader through resData.GetLoader. OnOpEnd keeps the loader's raw bytes, disposes the
 * loader and passes the result to ResData.OnLoadEnd.
 */
using System;
using System.Collections.Generic;

namespace UnityBase.Res.Op
{
    /// <summary>读取操作数据:先读依赖,再由控制器排队执行读取器,完成后交给ResData.OnLoadEnd</summary>
    public class ResLoadData : ResOpData
    {
        protected int m_dependWaitNum; // 等待中的依赖数

        /// <summary>指定读取器类型:null时由ResOpCtrl决定</summary>
        public virtual Type loaderType { get; set; }
        /// <summary>执行中或等待依赖中都不可取消</summary>
        public override bool isOnOp { get { return base.isOnOp || m_dependWaitNum > 0; } }

        /// <summary>开始读取</summary>
        public override void Start()
        {
            if (resData == null) { return; }
            resData.CheckLoadSrc(this); // 先确定数据源,保存判定(needSave)需要
            List<ResData> depends = resData.GetDepends();
            // 计数从1开始,防止同步完成的依赖提前启动自己
            m_dependWaitNum = 1;
            if (depends != null)
            {
                for (int i = 0; i < depends.Count; i++)
                {
                    var dep = depends[i];
                    if (dep == null || dep == resData || dep.isReady) { continue; }
                    m_dependWaitNum++;
                    dep.Load(OnDependLoaded, isSync, null);
                }
            }
            OnDependLoaded(null);
        }
        /// <summary>依赖读取完成(成功或失败)</summary>
        protected virtual void OnDependLoaded(ResData dep)
        {
            // With two pending dependencies the count reaches 3; the call at the end of Start and
            // the two dependency callbacks, in any order, bring it to 0, and only the last of them
            // queues the load. A failed dependency counts the same as a loaded one.
            if (m_dependWaitNum <= 0 || --m_dependWaitNum > 0) { return; }
            ctrl.AddOpData(this); // 依赖全部完成,开始读取自己
        }

        public override ResOp CreateOp() { return resData.GetLoader(this); }

        public override void OnOpEnd(ResOp op, object o)
        {
            var rd = resData;
            saveBytes = op == null ? null : op.saveBytes;
            if (op != null && this.op == op) { this.op = null; op.Dispose(); }
            if (rd != null) { rd.OnLoadEnd(o); }
        }

        #region recyleObj
        public override void GiveUp()
        {
            loaderType = null;
            base.GiveUp();
        }
        public override void ResetData()
        {
            loaderType = null;
            m_dependWaitNum = 0;
            base.ResetData();
        }
        #endregion
    }
}
