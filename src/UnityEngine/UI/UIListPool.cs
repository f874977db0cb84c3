/*
 * Hands out reusable List<T> instances from one static pool per element type. The pool is built
 * with an action that clears a list, and Release returns lists to it.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public static class UIListPool<T>
    {
        // Object pool to avoid allocations.
        private static readonly UIObjectPool<List<T>> listPool = new UIObjectPool<List<T>>(null, l => l.Clear());
    
        public static List<T> Get()
        {
            return listPool.Get();
        }


        public static void Release(List<T> aRelease)
        {
            listPool.Release(aRelease);
        }
    }
}
