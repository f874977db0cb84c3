/*
 * Reuses instances of T. Get pops a released instance or creates a new one, and Release pushes it
 * back, each running the optional callback passed to the constructor.
 */
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{    
    /// <summary>
    /// UI优化需要常用的UI对象池
    /// </summary>
    public class UIObjectPool<T> where T : new()
    {
        #region 字段
    	readonly Stack<T> stack = new Stack<T>(); //回收的实例池
        readonly UnityAction<T> actionOnGet; //获取实例时的准备动作
        readonly UnityAction<T> actionOnRelease; //回收实例时的回收动作
        #endregion

        #region 构造函数
        public UIObjectPool(UnityAction<T> TactionOnGet, UnityAction<T> TactionOnRelease)
	    {
            this.actionOnGet = TactionOnGet;
            this.actionOnRelease = TactionOnRelease;
    	}
        #endregion

        #region 属性
        /// <summary>
        /// Counts only instances that Get has created and never decreases. For example, 3 created
        /// with 1 released gives countInactive 1 and countActive 2.
        /// </summary>
        public int countAll { get; private set; }
	    public int countActive { get { return countAll - countInactive; } }
	    public int countInactive { get   { return stack.Count; } }
        #endregion

        #region 方法
        /// <summary>
        /// 从对象池中获取指定的实例
        /// </summary>
        /// <returns>获取的实例</returns>
        public T Get()
	    {
		    T element;
		    if (stack.Count == 0)
            {
			    element = new T();
			    countAll++;
		    }
            else
            {
			    element = stack.Pop();
            }

		    // Runs for fresh and reused instances alike.
		    if (actionOnGet != null)
			    actionOnGet(element);

		    return element;
	    }

        /// <summary>
        /// 释放一个实例
        /// </summary>
        /// <param name="item">需要释放的实例</param>
        public void Release(T item)
	    {
        	// Only the top of the stack is compared, so releasing the item that was just released
        	// logs an error. The item is pushed regardless.
        	if (stack.Count > 0 && (object)stack.Peek() == (object)item)
                Debug.LogError("Error Interno. Intentando destruir el objeto que ya se ha lanzado de la piscina.");

		    if (actionOnRelease != null)
			    actionOnRelease(item);

		    stack.Push(item);
	    }
        #endregion
    }
}
