/*
 * Loads an asset bundle from a local file asynchronously. Start takes a pooled ABDataCreater and
 * hands it the LoadFromFileAsync request for fullUrl. isDone and obj then read through that
 * creater until recycling disposes it.
 */
using UnityEngine;

namespace UnityBase.Res.Op
{
    /// <summary>
    /// local异步读取
    /// </summary>
    public class ABAsyncLocalLoader : AsyncLocalLoader
    {
        protected ABDataCreater m_creater; // 异步创建什么类型的数据

        /// <summary>开始读取</summary>
        public override void Start()
        {
            base.Start();
            if (m_creater == null) { m_creater = UB.objPool.GetObj<ABDataCreater>(); }
            // 开始判定
            m_creater.Start(AssetBundle.LoadFromFileAsync(fullUrl));
        }

        /// <summary>
        /// Stays false until Start has created the creater.
        /// </summary>
        public override bool isDone { get { return m_creater != null && m_creater.isDone; } }

        /// <summary>
        /// Returns null after an error and before Start has run.
        /// </summary>
        protected override object obj { get { return (isError || m_creater == null) ? null : m_creater.obj; } }

        #region recyleObj
        public override void GiveUp()
        {
            m_creater = null;
            base.GiveUp();
        }

        public override void ResetData()
        {
            if (m_creater != null) { m_creater.Dispose(); m_creater = null; }
            base.ResetData();
        }
        #endregion
    }
}
