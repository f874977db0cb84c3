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

        /// <summary>Calls with the pushed arguments. On a Lua error the call is over (stack restored,
        /// no EndPCall needed) and a LuaException is thrown.</summary>
        public void PCall()
        {
            Frame f = frames.Pop();
            int nargs = LuaDLL.lua_gettop(L) - f.oldTop - 1;
            f.next = luaState.PCall(nargs, f.oldTop);
            frames.Push(f);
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

        /// <summary>The next result as t; a wrong type ends the call and throws LuaException.</summary>
        public object CheckValue(Type t)
        {
            int pos = NextResult();
            try
            {
                object v = pos > LuaDLL.lua_gettop(L) ? null : ToLua.CheckObject(L, pos, t);
                return v == null && t.IsValueType ? Activator.CreateInstance(t) : v;
            }
            catch
            {
                EndPCall();
                throw;
            }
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

        void Run(params object[] args)
        {
            BeginPCall();
            try
            {
                PushArgs(args);
            }
            catch
            {
                EndPCall();
                throw;
            }
            PCall();
        }

        /// <summary>Calls with the arguments and returns all results (nil as null, numbers as double).</summary>
        public object[] LazyCall(params object[] args)
        {
            Run(args);
            Frame f = frames.Peek();
            object[] results = new object[LuaDLL.lua_gettop(L) - f.next + 1];
            for (int i = 0; i < results.Length; i++)
            {
                results[i] = ToLua.ToVarObject(L, f.next + i);
            }
            EndPCall();
            return results;
        }

        public object[] Call(params object[] args) { return LazyCall(args); }
        public void Call() { Run(); EndPCall(); }
        public void Call<T1>(T1 a1) { Run(a1); EndPCall(); }
        public void Call<T1, T2>(T1 a1, T2 a2) { Run(a1, a2); EndPCall(); }
        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3) { Run(a1, a2, a3); EndPCall(); }
        public void Call<T1, T2, T3, T4>(T1 a1, T2 a2, T3 a3, T4 a4) { Run(a1, a2, a3, a4); EndPCall(); }

        R Result<R>()
        {
            R r = CheckValue<R>();
            EndPCall();
            return r;
        }

        public R Invoke<R>() { Run(); return Result<R>(); }
        public R Invoke<T1, R>(T1 a1) { Run(a1); return Result<R>(); }
        public R Invoke<T1, T2, R>(T1 a1, T2 a2) { Run(a1, a2); return Result<R>(); }
        public R Invoke<T1, T2, T3, R>(T1 a1, T2 a2, T3 a3) { Run(a1, a2, a3); return Result<R>(); }
    }
}
