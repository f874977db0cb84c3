using System;
using System.Collections.Generic;

namespace UnityBase.ObjPool
{
    /// <summary>
    /// A plain container of free objects: GetObj takes the last one put back, or builds a new T
    /// when it is empty.
    /// </summary>
    public class ObjCon<T> : List<T>
    {
        public virtual T GetObj()
        {
            if (Count == 0)
            {
                return Activator.CreateInstance<T>();
            }
            T obj = this[Count - 1];
            RemoveAt(Count - 1);
            return obj;
        }

        public virtual void RecycleObj(T obj)
        {
            Add(obj);
        }
    }
}
