// Stand-in for ToLua's LuaBaseRef/LuaFunction/LuaTable: a registry reference to a Lua value; one
// object per Lua value. LuaFunction calls go through lua_pcall with a traceback handler and a Lua
// error becomes a LuaException.
using System;
using System.Collections.Generic;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        protected int reference;
        protected LuaState luaState;

        protected LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            luaState = state;
        }

        public int GetReference()
        {
            return reference;
        }

        internal void Push(IntPtr L)
        {
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
        }

        /// <summary>The reference is kept: the state hands out one object per Lua value.</summary>
        public void Dispose()
        {
        }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(int reference, LuaState state) : base(reference, state)
        {
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        struct Frame
        {
            public int oldTop;
            public int next;
        }

        readonly Stack<Frame> frames = new Stack<Frame>();

        internal LuaFunction(int reference, LuaState state) : base(reference, state)
        {
        }

        IntPtr L { get { return luaState.L; } }

        // ---- step by step: BeginPCall, Push..., PCall, Check..., EndPCall

        public void BeginPCall()
        {
            Frame f = new Frame();
            f.oldTop = LuaDLL.lua_gettop(L);
            frames.Push(f);
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
        }

        public void Push(object o)
        {
            ToLua.Push(L, o);
        }

        public void PushArgs(object[] args)
        {
            if (args == null)
            {
                return;
            }
            foreach (object o in args)
            {
                ToLua.Push(L, o);
            }
        }

        public void PCall()
        {
            Frame f = frames.Pop();
            int nargs = LuaDLL.lua_gettop(L) - f.oldTop - 1;
            try
            {
                f.next = luaState.PCall(nargs, f.oldTop);
            }
            finally
            {
                frames.Push(f);
            }
        }

        public void EndPCall()
        {
            Frame f = frames.Pop();
            LuaDLL.lua_settop(L, f.oldTop);
        }

        int NextResult()
        {
            Frame f = frames.Pop();
            int pos = f.next++;
            frames.Push(f);
            return pos;
        }

        public object CheckValue(Type t)
        {
            int pos = NextResult();
            if (pos > LuaDLL.lua_gettop(L))
            {
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            }
            object v = ToLua.CheckObject(L, pos, t);
            return v == null && t.IsValueType ? Activator.CreateInstance(t) : v;
        }

        public T CheckValue<T>()
        {
            return (T)CheckValue(typeof(T));
        }

        public bool CheckBoolean() { return CheckValue<bool>(); }
        public double CheckNumber() { return CheckValue<double>(); }
        public string CheckString() { return CheckValue<string>(); }
        public object CheckObject(Type t) { return CheckValue(t); }
        public object CheckVariant() { return CheckValue(typeof(object)); }

        // ---- whole calls

        /// <summary>Calls with the arguments and returns all results (nil as null, numbers as double).</summary>
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            try
            {
                PushArgs(args);
                PCall();
                Frame f = frames.Peek();
                int top = LuaDLL.lua_gettop(L);
                object[] results = new object[top - f.next + 1];
                for (int i = 0; i < results.Length; i++)
                {
                    results[i] = ToLua.ToVarObject(L, f.next + i);
                }
                return results;
            }
            finally
            {
                EndPCall();
            }
        }

        public object[] Call(params object[] args)
        {
            return LazyCall(args);
        }

        public void Call()
        {
            BeginPCall(); try { PCall(); } finally { EndPCall(); }
        }

        public void Call<T1>(T1 a1)
        {
            BeginPCall(); try { Push(a1); PCall(); } finally { EndPCall(); }
        }

        public void Call<T1, T2>(T1 a1, T2 a2)
        {
            BeginPCall(); try { Push(a1); Push(a2); PCall(); } finally { EndPCall(); }
        }

        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3)
        {
            BeginPCall(); try { Push(a1); Push(a2); Push(a3); PCall(); } finally { EndPCall(); }
        }

        public void Call<T1, T2, T3, T4>(T1 a1, T2 a2, T3 a3, T4 a4)
        {
            BeginPCall(); try { Push(a1); Push(a2); Push(a3); Push(a4); PCall(); } finally { EndPCall(); }
        }

        public R Invoke<R>()
        {
            BeginPCall(); try { PCall(); return CheckValue<R>(); } finally { EndPCall(); }
        }

        public R Invoke<T1, R>(T1 a1)
        {
            BeginPCall(); try { Push(a1); PCall(); return CheckValue<R>(); } finally { EndPCall(); }
        }

        public R Invoke<T1, T2, R>(T1 a1, T2 a2)
        {
            BeginPCall(); try { Push(a1); Push(a2); PCall(); return CheckValue<R>(); } finally { EndPCall(); }
        }

        public R Invoke<T1, T2, T3, R>(T1 a1, T2 a2, T3 a3)
        {
            BeginPCall(); try { Push(a1); Push(a2); Push(a3); PCall(); return CheckValue<R>(); } finally { EndPCall(); }
        }
    }
}
