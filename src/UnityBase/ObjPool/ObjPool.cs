namespace UnityBase.ObjPool
{
    /// <summary>
    /// Pool of one type: a recycled object is reset and kept while fewer than maxCount wait, else
    /// it is given up. Each object handed out gets OnRecycleUse when it implements IRecycleUse.
    /// </summary>
    public class ObjPool<T> : ObjCon<T> where T : IRecyclable, new()
    {
        protected int m_maxCount;
        protected bool m_isCleard = false;

        public ObjPool(int maxObjCount = 128)
        {
            m_maxCount = maxObjCount;
        }

        public override T GetObj()
        {
            T obj = Count == 0 ? new T() : base.GetObj();
            IRecycleUse use = obj as IRecycleUse;
            if (use != null)
                use.OnRecycleUse();
            return obj;
        }

        public override void RecycleObj(T obj)
        {
            if (obj == null)
                return;

            obj.ResetData();
            if (!m_isCleard && Count < m_maxCount)
            {
                base.RecycleObj(obj);
            }
            else
            {
                obj.GiveUp();
            }
        }

        /// <summary>
        /// Gives up every waiting object; until RecoverPool, recycled objects are given up too.
        /// </summary>
        public virtual void ClearPool()
        {
            m_isCleard = true;
            for (int i = Count - 1; i >= 0; i--)
            {
                this[i].GiveUp();
            }
            Clear();
        }

        public virtual void RecoverPool()
        {
            m_isCleard = false;
        }
    }
}
