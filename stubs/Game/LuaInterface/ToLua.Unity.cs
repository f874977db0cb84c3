// Stand-in for ToLua's Unity value handling: Vector2/3/4, Quaternion and Color as Lua tables
// {x,y,z[,w]} / {r,g,b,a} (given the Lua class of that name as metatable when the game's Lua
// defines it), LayerMask as a number, destroyed Unity objects as nil.
using System;
using UnityEngine;

namespace LuaInterface
{
    public static partial class ToLua
    {
        static readonly string[] xyzw = { "x", "y", "z", "w" };
        static readonly string[] rgba = { "r", "g", "b", "a" };

        static void PushTable(IntPtr L, string className, string[] keys, float a, float b, float c, float d, int n)
        {
            LuaDLL.lua_createtable(L, 0, n);
            float[] v = { a, b, c, d };
            for (int i = 0; i < n; i++)
            {
                LuaDLL.lua_pushnumber(L, v[i]);
                LuaDLL.lua_rawsetfield(L, -2, keys[i]);
            }
            LuaDLL.lua_rawgetfield(L, LuaIndexes.LUA_GLOBALSINDEX, className);
            if (LuaDLL.lua_typeof(L, -1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            else
            {
                LuaDLL.lua_pop(L, 1);
            }
        }

        static float[] ReadTable(IntPtr L, int pos, string[] keys, int n, float last)
        {
            float[] v = { 0, 0, 0, last };
            LuaTypes t = LuaDLL.lua_typeof(L, pos);
            if (t == LuaTypes.LUA_TNIL || t == LuaTypes.LUA_TNONE)
            {
                return v;
            }
            if (t != LuaTypes.LUA_TTABLE)
            {
                throw LuaException.ArgError(L, pos, "table");
            }
            for (int i = 0; i < n; i++)
            {
                LuaDLL.lua_rawgetfield(L, pos, keys[i]);
                if (LuaDLL.lua_typeof(L, -1) == LuaTypes.LUA_TNUMBER)
                {
                    v[i] = (float)LuaDLL.lua_tonumber(L, -1);
                }
                LuaDLL.lua_pop(L, 1);
            }
            return v;
        }

        public static void Push(IntPtr L, Vector2 v) { PushTable(L, "Vector2", xyzw, v.x, v.y, 0, 0, 2); }
        public static void Push(IntPtr L, Vector3 v) { PushTable(L, "Vector3", xyzw, v.x, v.y, v.z, 0, 3); }
        public static void Push(IntPtr L, Vector4 v) { PushTable(L, "Vector4", xyzw, v.x, v.y, v.z, v.w, 4); }
        public static void Push(IntPtr L, Quaternion q) { PushTable(L, "Quaternion", xyzw, q.x, q.y, q.z, q.w, 4); }
        public static void Push(IntPtr L, Color c) { PushTable(L, "Color", rgba, c.r, c.g, c.b, c.a, 4); }
        // Without it a Unity object would bind to Push(bool) through its implicit bool conversion.
        public static void Push(IntPtr L, UnityEngine.Object obj) { Push(L, (object)obj); }

        public static Vector2 ToVector2(IntPtr L, int stackPos)
        {
            float[] v = ReadTable(L, stackPos, xyzw, 2, 0);
            return new Vector2(v[0], v[1]);
        }

        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            float[] v = ReadTable(L, stackPos, xyzw, 3, 0);
            return new Vector3(v[0], v[1], v[2]);
        }

        public static Vector4 ToVector4(IntPtr L, int stackPos)
        {
            float[] v = ReadTable(L, stackPos, xyzw, 4, 0);
            return new Vector4(v[0], v[1], v[2], v[3]);
        }

        public static Quaternion ToQuaternion(IntPtr L, int stackPos)
        {
            float[] v = ReadTable(L, stackPos, xyzw, 4, 1);
            return new Quaternion(v[0], v[1], v[2], v[3]);
        }

        public static Color ToColor(IntPtr L, int stackPos)
        {
            float[] v = ReadTable(L, stackPos, rgba, 4, 1);
            return new Color(v[0], v[1], v[2], v[3]);
        }

        public static void PushLayerMask(IntPtr L, LayerMask mask)
        {
            LuaDLL.lua_pushnumber(L, mask.value);
        }

        public static LayerMask ToLayerMask(IntPtr L, int stackPos)
        {
            return (int)LuaDLL.lua_tonumber(L, stackPos);
        }

        static partial void PushUnity(IntPtr L, object o, ref bool handled)
        {
            handled = true;
            switch (o)
            {
                case Vector3 v3: Push(L, v3); return;
                case Vector2 v2: Push(L, v2); return;
                case Vector4 v4: Push(L, v4); return;
                case Quaternion q: Push(L, q); return;
                case Color c: Push(L, c); return;
                case LayerMask m: PushLayerMask(L, m); return;
            }
            handled = false;
        }

        static partial void IsDestroyed(object o, ref bool destroyed)
        {
            UnityEngine.Object u = o as UnityEngine.Object;
            if (!destroyed && !ReferenceEquals(u, null) && u == null)
            {
                destroyed = true;
            }
        }

        static partial void TryToUnity(IntPtr L, int pos, Type t, ref object value, ref bool handled)
        {
            LuaTypes lt = LuaDLL.lua_typeof(L, pos);
            if (t == typeof(LayerMask))
            {
                handled = lt == LuaTypes.LUA_TNUMBER;
                value = handled ? (object)ToLayerMask(L, pos) : null;
                return;
            }
            if (lt != LuaTypes.LUA_TTABLE)
            {
                return;
            }
            handled = true;
            if (t == typeof(Vector3)) value = ToVector3(L, pos);
            else if (t == typeof(Vector2)) value = ToVector2(L, pos);
            else if (t == typeof(Vector4)) value = ToVector4(L, pos);
            else if (t == typeof(Quaternion)) value = ToQuaternion(L, pos);
            else if (t == typeof(Color)) value = ToColor(L, pos);
            else handled = false;
        }

        /// <summary>A table whose metatable is the game's Lua Vector3/Vector2/Vector4/Quaternion/Color class.</summary>
        static partial void TableToValue(IntPtr L, int pos, ref object value)
        {
            if (pos < 0 && pos > LuaIndexes.LUA_REGISTRYINDEX)
            {
                pos = LuaDLL.lua_gettop(L) + pos + 1;
            }
            if (LuaDLL.lua_getmetatable(L, pos) == 0)
            {
                return;
            }
            string[] names = { "Vector3", "Vector2", "Vector4", "Quaternion", "Color" };
            Type[] types = { typeof(Vector3), typeof(Vector2), typeof(Vector4), typeof(Quaternion), typeof(Color) };
            for (int i = 0; i < names.Length && value == null; i++)
            {
                LuaDLL.lua_rawgetfield(L, LuaIndexes.LUA_GLOBALSINDEX, names[i]);
                if (LuaDLL.lua_rawequal(L, -1, -2) != 0)
                {
                    object v;
                    TryToType(L, pos, types[i], out v);
                    value = v;
                }
                LuaDLL.lua_pop(L, 1);
            }
            LuaDLL.lua_pop(L, 1);
        }
    }
}
