// Stand-in for ToLua's ObjectTranslator: C# objects as Lua userdata {magic, id}; the same object
// always gives the same userdata while it lives (weak-valued id table in the registry).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    public class ObjectTranslator
    {
        internal const int ObjectMagic = 0x70A0B1EC;
        internal const int Int64Magic = 0x70A0B164;

        /// <summary>Reference identity for objects, value identity for boxed enums.</summary>
        sealed class Identity : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b)
            {
                if (a is Enum)
                {
                    return a.Equals(b);
                }
                return ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }

        readonly LuaState state;
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(new Identity());
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        int nextId = 1;

        internal ObjectTranslator(LuaState state)
        {
            this.state = state;
        }

        internal void ClearMetaCache()
        {
            metaCache.Clear();
        }

        int MetaRef(Type t)
        {
            int r;
            if (metaCache.TryGetValue(t, out r))
            {
                return r;
            }
            r = state.objectMetaRef;
            for (Type b = t; b != null; b = b.BaseType)
            {
                int found;
                if (state.classRefs.TryGetValue(b, out found))
                {
                    r = found;
                    break;
                }
            }
            metaCache[t] = r;
            return r;
        }

        internal void Push(IntPtr L, object o)
        {
            int id;
            if (ids.TryGetValue(o, out id))
            {
                LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, state.uboxRef);
                LuaDLL.lua_rawgeti(L, -1, id);
                if (!LuaDLL.lua_isnil(L, -1))
                {
                    LuaDLL.lua_remove(L, -2);
                    return;
                }
                // The userdata was collected but its __gc has not run yet: the old id stays
                // until then and this push makes a new one.
                LuaDLL.lua_pop(L, 2);
                ids.Remove(o);
            }
            id = nextId++;
            objects[id] = o;
            ids[o] = id;
            // Here the userdata holds the magic number and the id in 8 bytes. ToLua's own object
            // userdata holds only the int index.
            IntPtr ud = LuaDLL.lua_newuserdata(L, (IntPtr)8);
            Marshal.WriteInt32(ud, ObjectMagic);
            Marshal.WriteInt32(ud, 4, id);
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, MetaRef(o.GetType()));
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, state.uboxRef);
            LuaDLL.lua_pushvalue(L, -2);
            LuaDLL.lua_rawseti(L, -2, id);
            LuaDLL.lua_pop(L, 1);
        }

        internal static bool TryGetId(IntPtr L, int pos, out int id)
        {
            id = 0;
            if (LuaDLL.lua_type(L, pos) != (int)LuaTypes.LUA_TUSERDATA || (long)LuaDLL.lua_objlen(L, pos) != 8)
            {
                return false;
            }
            IntPtr ud = LuaDLL.lua_touserdata(L, pos);
            if (Marshal.ReadInt32(ud) != ObjectMagic)
            {
                return false;
            }
            id = Marshal.ReadInt32(ud, 4);
            return true;
        }

        internal object Get(IntPtr L, int pos)
        {
            int id;
            object o;
            if (TryGetId(L, pos, out id) && objects.TryGetValue(id, out o))
            {
                return o;
            }
            return null;
        }

        /// <summary>__gc of every class: frees the id (and the object mapping if it is still this id).</summary>
        internal static int Collect(IntPtr L)
        {
            int id;
            LuaState state = LuaState.Get(L);
            if (state == null || !TryGetId(L, 1, out id))
            {
                return 0;
            }
            ObjectTranslator t = state.translator;
            object o;
            if (t.objects.TryGetValue(id, out o))
            {
                t.objects.Remove(id);
                int cur;
                if (t.ids.TryGetValue(o, out cur) && cur == id)
                {
                    t.ids.Remove(o);
                }
            }
            return 0;
        }
    }
}
