/*
 * Keeps one sub-pool per concrete runtime type, keyed by Type in the dictionary it extends. GetObj
 * takes a pooled instance when that type's pool has one; otherwise it constructs a new object and
 * calls OnRecycleUse on it if it implements IRecycleUse. RecycleObj routes an object by its actual
 * type and creates that type's pool on first return. ClearPool sets a cleared state in which no
 * new pools are made and objects of unpooled types are reset and given up; RecoverPool lifts that
 * state.
 */
using System;
using System.Collections.Generic;

namespace UnityBase.ObjPool
{
    /// <summary>
    /// T 需要继承自IRecyclable接口，里面推荐使用 ObjPool 这个pool类，因为可以最快的直接回收而不是重新遍历所有池对象
    /// </summary>
    public class ObjTypePool<T> : Dictionary<Type, ObjPool<T>> where T : IRecyclable, new()
    {
        protected int m_maxCount;
        protected bool m_isCleard = false;

        public ObjTypePool(int maxObjCount = 128)
        {
            m_maxCount = maxObjCount;
        }

        public int maxCount
        {
            get => m_maxCount;
        }

        public bool isCleard
        {
            get => m_isCleard;
        }

        public virtual T1 GetObj<T1>() where T1 : T, new()
        {
            Type objType = typeof(T1);
            ObjPool<T> objTypePool = null;
            TryGetValue(objType, out objTypePool);
            if (objTypePool != null && objTypePool.Count > 0)
            {
                return (T1)objTypePool.GetObj();
            }

            // OnObjUse runs only on this new-instance path.
            T1 newObj = new T1();
            OnObjUse(newObj as IRecycleUse);
            return newObj;
        }

        public virtual T GetObj(Type objType)
        {
            ObjPool<T> objTypePool = null;
            TryGetValue(objType, out objTypePool);
            if (objTypePool != null && objTypePool.Count > 0)
            {
                return objTypePool.GetObj();
            }

            // objType needs a public parameterless constructor and must convert to T; otherwise
            // Activator or the cast throws.
            T newObj = (T)Activator.CreateInstance(objType);
            OnObjUse(newObj as IRecycleUse);
            return newObj;
        }

        public virtual void OnObjUse(IRecycleUse obj)
        {
            if (obj != null)
                obj.OnRecycleUse();
        }

        public virtual void RecycleObj(T obj)
        {
            if (obj == null)
                return;

            // Keyed by GetType rather than T, so a subclass returned through a base-typed
            // reference lands in its own pool, where GetObj for that subclass finds it.
            Type objType = obj.GetType();
            ObjPool<T> objTypePool = null;
            TryGetValue(objType, out objTypePool);
            if (objTypePool == null && !m_isCleard)
            {
                objTypePool = new ObjPool<T>(m_maxCount);
                Add(objType, objTypePool);
            }

            if (objTypePool == null)
            {
                obj.ResetData();
                obj.GiveUp();
            }
            else
            {
                objTypePool.RecycleObj(obj);
            }
        }

        public virtual void CreatePool<T1>(int n = -1) where T1 : T, new()
        {
            if (m_isCleard)
                return;

            Type objType = typeof(T1);
            ObjPool<T> objTypePool = null;
            TryGetValue(objType, out objTypePool);
            if (objTypePool != null)
                return;

            // A positive n sets this type's pool size; zero or a negative value uses the size
            // given to the constructor, 128 by default.
            objTypePool = new ObjPool<T>(n > 0 ? n : m_maxCount);
            Add(objType, objTypePool);
        }

        public virtual void ClearPool()
        {
            m_isCleard = true;
            using (Enumerator objTypePools = GetEnumerator())
            {
                while (objTypePools.MoveNext())
                {
                    objTypePools.Current.Value.ClearPool();
                }
            }
        }

        public virtual void RecoverPool()
        {
            m_isCleard = false;
            using (Enumerator objTypePools = GetEnumerator())
            {
                while (objTypePools.MoveNext())
                {
                    objTypePools.Current.Value.RecoverPool();
                }
            }
        }
    }

}
