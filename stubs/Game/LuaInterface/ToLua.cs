// Stand-in for ToLua's ToLua class: reading Lua values as C# values (Check* throw LuaException)
// and pushing C# values to Lua (objects as userdata, enums as userdata, numbers, strings...).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    public static partial class ToLua
    {
        // ---------------------------------------------------------------- reading

        public static object ToObject(IntPtr L, int stackPos)
        {
            LuaState state = LuaState.Get(L);
            return state == null ? null : state.translator.Get(L, stackPos);
        }

        /// <summary>Any Lua value as a C# object: nil null, number double, string, bool, int64
        /// long, userdata its object, table LuaTable (Unity value tables their struct), function LuaFunction.</summary>
        public static object ToVarObject(IntPtr L, int stackPos)
        {
            switch (LuaDLL.lua_typeof(L, stackPos))
            {
                case LuaTypes.LUA_TNUMBER: return LuaDLL.lua_tonumber(L, stackPos);
                case LuaTypes.LUA_TSTRING: return LuaDLL.lua_tostring(L, stackPos);
                case LuaTypes.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(L, stackPos);
                case LuaTypes.LUA_TUSERDATA:
                    long v;
                    if (TryGetInt64(L, stackPos, out v))
                    {
                        return v;
                    }
                    return ToObject(L, stackPos);
                case LuaTypes.LUA_TTABLE:
                    object value = null;
                    TableToValue(L, stackPos, ref value);
                    return value ?? LuaState.Get(L).GetRef(L, stackPos, false);
                case LuaTypes.LUA_TFUNCTION: return LuaState.Get(L).GetRef(L, stackPos, true);
            }
            return null;
        }

        static partial void TableToValue(IntPtr L, int pos, ref object value);

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count)
            {
                throw new LuaException(string.Format("no overload for method '{0}' takes '{1}' arguments",
                    LuaState.CurrentFunctionName ?? "?", n));
            }
        }

        public static object CheckObject<T>(IntPtr L, int stackPos)
        {
            return CheckObject(L, stackPos, typeof(T));
        }

        /// <summary>The value at stackPos as type t (subclasses and interfaces pass; nil gives null).</summary>
        public static object CheckObject(IntPtr L, int stackPos, Type t)
        {
            object value;
            if (TryToType(L, stackPos, t, out value))
            {
                return value;
            }
            throw LuaException.ArgError(L, stackPos, TypeName(t));
        }

        static string TypeName(Type t)
        {
            return t.FullName ?? t.Name;
        }

        static partial void TryToUnity(IntPtr L, int pos, Type t, ref object value, ref bool handled);

        internal static bool TryToType(IntPtr L, int pos, Type t, out object value)
        {
            value = null;
            LuaTypes lt = LuaDLL.lua_typeof(L, pos);
            bool handled = false;
            TryToUnity(L, pos, t, ref value, ref handled);
            if (handled)
            {
                return true;
            }
            if (lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE)
            {
                return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
            }
            if (t == typeof(object))
            {
                value = ToVarObject(L, pos);
                return true;
            }
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (u.IsEnum)
            {
                object e = ToObject(L, pos);
                if (e != null && e.GetType() == u)
                {
                    value = e;
                    return true;
                }
                if (lt == LuaTypes.LUA_TNUMBER)
                {
                    value = Enum.ToObject(u, (long)LuaDLL.lua_tonumber(L, pos));
                    return true;
                }
                return false;
            }
            if (u == typeof(long) || u == typeof(ulong))
            {
                long v;
                if (lt == LuaTypes.LUA_TNUMBER || TryGetInt64(L, pos, out v))
                {
                    long n = LuaDLL.tolua_toint64(L, pos);
                    value = u == typeof(long) ? (object)n : (ulong)n;
                    return true;
                }
                return false;
            }
            if (u.IsPrimitive && u != typeof(bool))
            {
                if (lt != LuaTypes.LUA_TNUMBER)
                {
                    return false;
                }
                double d = LuaDLL.lua_tonumber(L, pos);
                value = u == typeof(double) ? d : u == typeof(float) ? (float)d : Convert.ChangeType((long)d, u);
                return true;
            }
            if (u == typeof(bool))
            {
                value = LuaDLL.lua_toboolean(L, pos);
                return lt == LuaTypes.LUA_TBOOLEAN;
            }
            if (u == typeof(string))
            {
                value = LuaDLL.lua_tostring(L, pos);
                return lt == LuaTypes.LUA_TSTRING || lt == LuaTypes.LUA_TNUMBER;
            }
            if (u == typeof(byte[]) && lt == LuaTypes.LUA_TSTRING)
            {
                value = LuaDLL.lua_tobytes(L, pos);
                return true;
            }
            if (typeof(Delegate).IsAssignableFrom(u) && lt == LuaTypes.LUA_TFUNCTION)
            {
                value = CheckDelegate(u, L, pos);
                return true;
            }
            if (u == typeof(LuaFunction) || u == typeof(LuaTable) || u == typeof(LuaBaseRef))
            {
                bool fn = lt == LuaTypes.LUA_TFUNCTION;
                if ((fn && u != typeof(LuaTable)) || (lt == LuaTypes.LUA_TTABLE && u != typeof(LuaFunction)))
                {
                    value = LuaState.Get(L).GetRef(L, pos, fn);
                    return true;
                }
                return false;
            }
            object o = ToObject(L, pos);
            if (o != null && u.IsInstanceOfType(o))
            {
                value = o;
                return true;
            }
            return false;
        }

        public static Delegate CheckDelegate<T>(IntPtr L, int stackPos)
        {
            switch (LuaDLL.lua_typeof(L, stackPos))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE:
                    return null;
                case LuaTypes.LUA_TFUNCTION:
                    LuaFunction func = (LuaFunction)LuaState.Get(L).GetRef(L, stackPos, true);
                    return DelegateTraits<T>.Create(func);
            }
            Delegate d = ToObject(L, stackPos) as Delegate;
            if (d is T)
            {
                return d;
            }
            throw LuaException.ArgError(L, stackPos, TypeName(typeof(T)));
        }

        static readonly Dictionary<Type, MethodInfo> checkDelegates = new Dictionary<Type, MethodInfo>();

        public static Delegate CheckDelegate(Type t, IntPtr L, int stackPos)
        {
            MethodInfo m;
            if (!checkDelegates.TryGetValue(t, out m))
            {
                m = typeof(ToLua).GetMethod("CheckDelegate", new[] { typeof(IntPtr), typeof(int) }).MakeGenericMethod(t);
                checkDelegates[t] = m;
            }
            try
            {
                return (Delegate)m.Invoke(null, new object[] { L, stackPos });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            LuaTypes t = LuaDLL.lua_typeof(L, stackPos);
            if (t == LuaTypes.LUA_TSTRING || t == LuaTypes.LUA_TNUMBER)
            {
                return LuaDLL.lua_tostring(L, stackPos);
            }
            if (t == LuaTypes.LUA_TNIL)
            {
                return null;
            }
            throw LuaException.ArgError(L, stackPos, "string");
        }

        public static string ToString(IntPtr L, int stackPos)
        {
            return LuaDLL.lua_tostring(L, stackPos);
        }

        public static byte[] CheckByteBuffer(IntPtr L, int stackPos)
        {
            return (byte[])CheckObject(L, stackPos, typeof(byte[]));
        }

        public static string[] CheckStringArray(IntPtr L, int stackPos)
        {
            LuaTypes t = LuaDLL.lua_typeof(L, stackPos);
            if (t == LuaTypes.LUA_TTABLE)
            {
                int n = (int)LuaDLL.lua_objlen(L, stackPos);
                string[] a = new string[n];
                for (int i = 1; i <= n; i++)
                {
                    LuaDLL.lua_rawgeti(L, stackPos, i);
                    a[i - 1] = CheckString(L, LuaDLL.lua_gettop(L));
                    LuaDLL.lua_pop(L, 1);
                }
                return a;
            }
            return (string[])CheckObject(L, stackPos, typeof(string[]));
        }

        public static string[] CheckParamsString(IntPtr L, int stackPos, int count)
        {
            string[] a = new string[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++)
            {
                a[i] = CheckString(L, stackPos + i);
            }
            return a;
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos)
        {
            return (LuaFunction)CheckObject(L, stackPos, typeof(LuaFunction));
        }

        public static LuaTable CheckLuaTable(IntPtr L, int stackPos)
        {
            if (LuaDLL.lua_typeof(L, stackPos) != LuaTypes.LUA_TTABLE)
            {
                throw LuaException.ArgError(L, stackPos, "table");
            }
            return (LuaTable)LuaState.Get(L).GetRef(L, stackPos, false);
        }

        public static Type CheckMonoType(IntPtr L, int stackPos)
        {
            return (Type)CheckObject(L, stackPos, typeof(Type));
        }

        // ---------------------------------------------------------------- pushing

        static partial void PushUnity(IntPtr L, object o, ref bool handled);

        public static void Push(IntPtr L, object o)
        {
            if (o == null)
            {
                LuaDLL.lua_pushnil(L);
                return;
            }
            switch (o)
            {
                case string s: LuaDLL.lua_pushstring(L, s); return;
                case bool b: LuaDLL.lua_pushboolean(L, b); return;
                case Enum _: PushObject(L, o); return;
                case long l: LuaDLL.tolua_pushint64(L, l); return;
                case ulong ul: LuaDLL.tolua_pushuint64(L, ul); return;
                case double d: LuaDLL.lua_pushnumber(L, d); return;
                case float f: LuaDLL.lua_pushnumber(L, f); return;
                case int i: LuaDLL.lua_pushnumber(L, i); return;
                case uint ui: LuaDLL.lua_pushnumber(L, ui); return;
                case short sh: LuaDLL.lua_pushnumber(L, sh); return;
                case ushort us: LuaDLL.lua_pushnumber(L, us); return;
                case byte by: LuaDLL.lua_pushnumber(L, by); return;
                case sbyte sb: LuaDLL.lua_pushnumber(L, sb); return;
                case char c: LuaDLL.lua_pushnumber(L, c); return;
                case decimal m: LuaDLL.lua_pushnumber(L, (double)m); return;
                case LuaBaseRef r: r.Push(L); return;
            }
            bool handled = false;
            PushUnity(L, o, ref handled);
            if (!handled)
            {
                PushObject(L, o);
            }
        }

        public static void Push(IntPtr L, string s) { LuaDLL.lua_pushstring(L, s); }
        public static void Push(IntPtr L, bool b) { LuaDLL.lua_pushboolean(L, b); }
        public static void Push(IntPtr L, double d) { LuaDLL.lua_pushnumber(L, d); }
        public static void Push(IntPtr L, float f) { LuaDLL.lua_pushnumber(L, f); }
        public static void Push(IntPtr L, int i) { LuaDLL.lua_pushnumber(L, i); }
        public static void Push(IntPtr L, Enum e) { Push(L, (object)e); }
        public static void Push(IntPtr L, Array a) { Push(L, (object)a); }
        public static void Push(IntPtr L, Delegate d) { Push(L, (object)d); }
        public static void Push(IntPtr L, Type t) { Push(L, (object)t); }
        public static void Push(IntPtr L, EventObject e) { Push(L, (object)e); }
        public static void Push(IntPtr L, LuaBaseRef r) { Push(L, (object)r); }

        /// <summary>The object as userdata (nil for null and for destroyed Unity objects).</summary>
        public static void PushObject(IntPtr L, object o)
        {
            bool isNull = o == null;
            IsDestroyed(o, ref isNull);
            if (isNull)
            {
                LuaDLL.lua_pushnil(L);
                return;
            }
            LuaState.Get(L).translator.Push(L, o);
        }

        static partial void IsDestroyed(object o, ref bool destroyed);

        public static void PushSealed<T>(IntPtr L, T o)
        {
            Push(L, (object)o);
        }

        public static void PushValue<T>(IntPtr L, T o) where T : struct
        {
            PushObject(L, o);
        }

        // ---------------------------------------------------------------- built-in Lua functions

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
            return 1;
        }

        internal static int EnumToInt(IntPtr L)
        {
            object o = ToObject(L, 1);
            if (!(o is Enum))
            {
                throw LuaException.ArgError(L, 1, "enum");
            }
            LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
            return 1;
        }

        /// <summary>Lua's typeof(ClassTable) or typeof("Full.Name"): the System.Type.</summary>
        internal static int LuaTypeOf(IntPtr L)
        {
            LuaTypes lt = LuaDLL.lua_typeof(L, 1);
            if (lt == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_rawgetfield(L, 1, ".type");
                return 1;
            }
            if (lt == LuaTypes.LUA_TSTRING)
            {
                string name = LuaDLL.lua_tostring(L, 1);
                Type t = Type.GetType(name);
                if (t == null)
                {
                    foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        t = a.GetType(name);
                        if (t != null)
                        {
                            break;
                        }
                    }
                }
                Push(L, t);
                return 1;
            }
            Push(L, ToObject(L, 1) as Type);
            return 1;
        }

        // ---------------------------------------------------------------- int64 / uint64

        internal static void PushInt64(IntPtr L, long n, bool unsigned)
        {
            IntPtr ud = LuaDLL.lua_newuserdata(L, (IntPtr)16);
            Marshal.WriteInt32(ud, ObjectTranslator.Int64Magic);
            Marshal.WriteInt32(ud, 4, unsigned ? 1 : 0);
            Marshal.WriteInt64(ud, 8, n);
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, LuaState.Get(L).int64MetaRef);
            LuaDLL.lua_setmetatable(L, -2);
        }

        internal static bool TryGetInt64(IntPtr L, int pos, out long v)
        {
            bool unsigned;
            return TryGetInt64(L, pos, out v, out unsigned);
        }

        static bool TryGetInt64(IntPtr L, int pos, out long v, out bool unsigned)
        {
            v = 0;
            unsigned = false;
            if (LuaDLL.lua_type(L, pos) != (int)LuaTypes.LUA_TUSERDATA || (long)LuaDLL.lua_objlen(L, pos) != 16)
            {
                return false;
            }
            IntPtr ud = LuaDLL.lua_touserdata(L, pos);
            if (Marshal.ReadInt32(ud) != ObjectTranslator.Int64Magic)
            {
                return false;
            }
            unsigned = Marshal.ReadInt32(ud, 4) != 0;
            v = Marshal.ReadInt64(ud, 8);
            return true;
        }

        internal static int Int64ToString(IntPtr L)
        {
            long v;
            bool unsigned;
            TryGetInt64(L, 1, out v, out unsigned);
            LuaDLL.lua_pushstring(L, unsigned ? ((ulong)v).ToString() : v.ToString());
            return 1;
        }

        static int Compare(IntPtr L)
        {
            long a = LuaDLL.tolua_checkint64(L, 1);
            long b = LuaDLL.tolua_checkint64(L, 2);
            return a.CompareTo(b);
        }

        internal static int Int64Eq(IntPtr L) { LuaDLL.lua_pushboolean(L, Compare(L) == 0); return 1; }
        internal static int Int64Lt(IntPtr L) { LuaDLL.lua_pushboolean(L, Compare(L) < 0); return 1; }
        internal static int Int64Le(IntPtr L) { LuaDLL.lua_pushboolean(L, Compare(L) <= 0); return 1; }
    }
}
