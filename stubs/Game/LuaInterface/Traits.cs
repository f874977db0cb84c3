// Stand-in for ToLua's TypeChecker, TypeTraits<T>, StackTraits<T>, DelegateTraits<T>, LuaDelegate
// and EventObject: type tests for overload choice, per-type push/check hooks, Lua functions as
// delegates (one delegate per (type, function, self), so -=/Remove by function work) and events.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace LuaInterface
{
    public static class TypeChecker
    {
        /// <summary>Can the value at pos be read as t (nil passes for reference types)?</summary>
        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            if (LuaDLL.lua_typeof(L, pos) == LuaTypes.LUA_TNONE)
            {
                return false;
            }
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (u.IsEnum)
            {
                return CheckEnumType(u, L, pos);
            }
            if (typeof(Delegate).IsAssignableFrom(u))
            {
                return CheckDelegateType(u, L, pos);
            }
            if (u.IsPrimitive && u != typeof(bool) && u != typeof(long) && u != typeof(ulong))
            {
                return LuaDLL.lua_typeof(L, pos) == LuaTypes.LUA_TNUMBER;
            }
            if (u == typeof(string))
            {
                // a number is not a string here, or overloads (string)/(int) would mix up
                LuaTypes lt = LuaDLL.lua_typeof(L, pos);
                return lt == LuaTypes.LUA_TSTRING || lt == LuaTypes.LUA_TNIL;
            }
            object ignored;
            return ToLua.TryToType(L, pos, t, out ignored);
        }

        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            switch (LuaDLL.lua_typeof(L, pos))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TFUNCTION:
                    return true;
                case LuaTypes.LUA_TUSERDATA:
                    object o = ToLua.ToObject(L, pos);
                    return o != null && t.IsInstanceOfType(o);
            }
            return false;
        }

        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            object o = ToLua.ToObject(L, pos);
            return (o != null && o.GetType() == t) || LuaDLL.lua_typeof(L, pos) == LuaTypes.LUA_TNUMBER;
        }

        public static bool CheckTypes<T1>(IntPtr L, int begin)
        {
            return TypeTraits<T1>.Check(L, begin);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int begin)
        {
            return TypeTraits<T1>.Check(L, begin) && TypeTraits<T2>.Check(L, begin + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int begin)
        {
            return TypeTraits<T1>.Check(L, begin) && TypeTraits<T2>.Check(L, begin + 1) && TypeTraits<T3>.Check(L, begin + 2);
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);

        public static void Init(Func<IntPtr, int, bool> check)
        {
            Check = check;
        }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, value) => ToLua.Push(L, (object)value);

        public static Func<IntPtr, int, T> Check = (L, pos) =>
        {
            object o = ToLua.CheckObject(L, pos, typeof(T));
            return o == null ? default(T) : (T)o;
        };
    }

    public static class DelegateTraits<T>
    {
        static Func<LuaFunction, LuaTable, bool, T> creator;
        /// <summary>
        /// tolua's own DelegateTraits keeps no cache and makes a new delegate on each call. There,
        /// removing a handler by function works because LuaDelegate overrides Equals to compare
        /// func and self. The LuaDelegate here has no such override, so two delegates for the same
        /// (func, self) are equal only when this cache hands back the same instance.
        /// </summary>
        static readonly Dictionary<(LuaFunction, LuaTable), Delegate> cache = new Dictionary<(LuaFunction, LuaTable), Delegate>();

        public static void Init(Func<LuaFunction, LuaTable, bool, T> create)
        {
            creator = create;
            cache.Clear();
        }

        public static Delegate Create(LuaFunction func)
        {
            return Create(func, null);
        }

        /// <summary>The one delegate of type T standing for (func, self).</summary>
        public static Delegate Create(LuaFunction func, LuaTable self)
        {
            if (creator == null)
            {
                throw new LuaException("delegate type " + typeof(T).FullName + " is not registered (DelegateFactory)");
            }
            if (func == null)
            {
                return creator(null, null, false) as Delegate;
            }
            Delegate d;
            if (!cache.TryGetValue((func, self), out d))
            {
                d = creator(func, self, self != null) as Delegate;
                cache[(func, self)] = d;
            }
            return d;
        }
    }

    /// <summary>Base of the DelegateFactory's *_Event classes: the Lua function (and self) a delegate calls.</summary>
    public class LuaDelegate
    {
        public LuaFunction func = null;
        public LuaTable self = null;
        public MethodInfo method = null;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }

    /// <summary>What an event property's getter hands to Lua; `ev + f` / `ev - f` fill op and func
    /// and the setter applies them.</summary>
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func = null;
        public Type type;

        public EventObject(Type t)
        {
            type = t;
        }

        static int Apply(IntPtr L, EventOp op)
        {
            EventObject ev = ToLua.CheckObject(L, 1, typeof(EventObject)) as EventObject;
            if (ev == null)
            {
                throw LuaException.ArgError(L, 1, "EventObject");
            }
            ev.func = ToLua.CheckDelegate(ev.type, L, 2);
            ev.op = op;
            ToLua.Push(L, ev);
            return 1;
        }

        internal static int Add(IntPtr L) { return Apply(L, EventOp.Add); }
        internal static int Sub(IntPtr L) { return Apply(L, EventOp.Sub); }
    }
}
