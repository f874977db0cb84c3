// Stand-in for ToLua's LuaDLL: Debian's native Lua 5.1 (liblua5.1-0) and LuaSocket cores (lua-socket)
// bound by full multiarch path; the checks the wraps call are C# and throw LuaException, and
// errors reach Lua as sentinel + message (see LuaState), so no Lua error unwinds through .NET frames.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    public enum LuaGCOptions
    {
        LUA_GCSTOP = 0,
        LUA_GCRESTART = 1,
        LUA_GCCOLLECT = 2,
        LUA_GCCOUNT = 3,
        LUA_GCCOUNTB = 4,
        LUA_GCSTEP = 5,
        LUA_GCSETPAUSE = 6,
        LUA_GCSETSTEPMUL = 7,
    }

    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    /// <summary>Lua 5.1's lua_Debug (LUA_IDSIZE 60).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct Lua_Debug
    {
        public int eventcode;
        public IntPtr name;
        public IntPtr namewhat;
        public IntPtr what;
        public IntPtr source;
        public int currentline;
        public int nups;
        public int linedefined;
        public int lastlinedefined;
        public fixed byte short_src[60];
        public int i_ci;
    }

    public static class LuaConst
    {
        public static bool openLuaSocket = false;
    }

    public static class LuaDLL
    {
        const string LUA = "lua5.1";
        const string SOCKET = "lua5.1-socket";
        const string MIME = "lua5.1-mime";
        const int RTLD_NOW = 2;
        const int RTLD_GLOBAL = 0x100;

        static readonly Dictionary<string, IntPtr> handles = new Dictionary<string, IntPtr>();

        static LuaDLL()
        {
            NativeLibrary.SetDllImportResolver(typeof(LuaDLL).Assembly, Resolve);
        }

        /// <summary>Runs the static constructor (the resolver) before the first native call.</summary>
        public static void Init() { }

        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        static extern IntPtr dlopen(string file, int mode);

        [DllImport("libdl.so.2", EntryPoint = "dlerror")]
        static extern IntPtr dlerror();

        static string MultiarchDir()
        {
            switch (RuntimeInformation.ProcessArchitecture)
            {
                case Architecture.Arm64: return "/usr/lib/aarch64-linux-gnu/";
                case Architecture.X86: return "/usr/lib/i386-linux-gnu/";
                default: return "/usr/lib/x86_64-linux-gnu/";
            }
        }

        static IntPtr Open(string file)
        {
            lock (handles)
            {
                IntPtr h;
                if (handles.TryGetValue(file, out h))
                {
                    return h;
                }
                h = dlopen(MultiarchDir() + file, RTLD_NOW | RTLD_GLOBAL);
                if (h == IntPtr.Zero)
                {
                    throw new DllNotFoundException(MultiarchDir() + file + ": " + Marshal.PtrToStringUTF8(dlerror()));
                }
                handles[file] = h;
                return h;
            }
        }

        static IntPtr Resolve(string name, Assembly asm, DllImportSearchPath? path)
        {
            switch (name)
            {
                case LUA: return Open("liblua5.1.so.0");
                // The LuaSocket cores call into liblua5.1 by global symbols: Lua goes first.
                case SOCKET: Open("liblua5.1.so.0"); return Open("liblua5.1-socket.so.2");
                case MIME: Open("liblua5.1.so.0"); return Open("liblua5.1-mime.so.2");
            }
            return IntPtr.Zero;
        }

        // ---- native Lua 5.1 API (only calls that cannot raise inside callbacks, plus pcall/load)
        [DllImport(LUA)] public static extern IntPtr luaL_newstate();
        [DllImport(LUA)] public static extern void luaL_openlibs(IntPtr L);
        [DllImport(LUA)] public static extern void lua_close(IntPtr L);
        [DllImport(LUA)] public static extern int lua_gettop(IntPtr L);
        [DllImport(LUA)] public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(LUA)] public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(LUA)] public static extern void lua_remove(IntPtr L, int idx);
        [DllImport(LUA)] public static extern void lua_insert(IntPtr L, int idx);
        [DllImport(LUA)] public static extern int lua_type(IntPtr L, int idx);
        [DllImport(LUA)] public static extern int lua_isuserdata(IntPtr L, int idx);
        [DllImport(LUA)] public static extern int lua_rawequal(IntPtr L, int idx1, int idx2);
        [DllImport(LUA)] public static extern double lua_tonumber(IntPtr L, int idx);
        [DllImport(LUA, EntryPoint = "lua_toboolean")] static extern int lua_toboolean_(IntPtr L, int idx);
        [DllImport(LUA)] public static extern IntPtr lua_tolstring(IntPtr L, int idx, out IntPtr len);
        [DllImport(LUA)] public static extern IntPtr lua_objlen(IntPtr L, int idx);
        [DllImport(LUA)] public static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(LUA)] public static extern IntPtr lua_topointer(IntPtr L, int idx);
        [DllImport(LUA)] public static extern void lua_pushnil(IntPtr L);
        [DllImport(LUA)] public static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(LUA, EntryPoint = "lua_pushinteger")] static extern void lua_pushinteger_(IntPtr L, IntPtr n);
        [DllImport(LUA)] public static extern void lua_pushlstring(IntPtr L, byte[] s, IntPtr len);
        [DllImport(LUA, EntryPoint = "lua_pushboolean")] static extern void lua_pushboolean_(IntPtr L, int b);
        [DllImport(LUA)] public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(LUA)] public static extern unsafe void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
        [DllImport(LUA)] public static extern void lua_rawget(IntPtr L, int idx);
        [DllImport(LUA)] public static extern void lua_rawgeti(IntPtr L, int idx, int n);
        [DllImport(LUA)] public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(LUA)] public static extern void lua_rawseti(IntPtr L, int idx, int n);
        [DllImport(LUA)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(LUA)] public static extern IntPtr lua_newuserdata(IntPtr L, IntPtr size);
        [DllImport(LUA)] public static extern int lua_getmetatable(IntPtr L, int idx);
        [DllImport(LUA)] public static extern int lua_setmetatable(IntPtr L, int idx);
        [DllImport(LUA)] public static extern int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc);
        [DllImport(LUA)] public static extern int lua_gc(IntPtr L, int what, int data);
        [DllImport(LUA)] public static extern int luaL_loadbuffer(IntPtr L, byte[] buff, IntPtr sz, string name);
        [DllImport(LUA)] public static extern int luaL_ref(IntPtr L, int t);

        [DllImport(SOCKET)] public static extern int luaopen_socket_core(IntPtr L);
        [DllImport(MIME)] public static extern int luaopen_mime_core(IntPtr L);

        // ---- helpers with ToLua's names
        public static bool lua_toboolean(IntPtr L, int idx) { return lua_toboolean_(L, idx) != 0; }
        public static void lua_pushboolean(IntPtr L, bool b) { lua_pushboolean_(L, b ? 1 : 0); }
        public static void lua_pushinteger(IntPtr L, long n) { lua_pushinteger_(L, (IntPtr)n); }
        public static void lua_pop(IntPtr L, int n) { lua_settop(L, -n - 1); }
        public static void lua_newtable(IntPtr L) { lua_createtable(L, 0, 0); }
        public static int lua_upvalueindex(int i) { return LuaIndexes.LUA_GLOBALSINDEX - i; }
        public static LuaTypes lua_typeof(IntPtr L, int idx) { return (LuaTypes)lua_type(L, idx); }
        public static bool lua_isnil(IntPtr L, int idx) { return lua_type(L, idx) == (int)LuaTypes.LUA_TNIL; }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null)
            {
                lua_pushnil(L);
                return;
            }
            byte[] b = Encoding.UTF8.GetBytes(s);
            lua_pushlstring(L, b, (IntPtr)b.Length);
        }

        public static byte[] lua_tobytes(IntPtr L, int idx)
        {
            IntPtr len;
            IntPtr p = lua_tolstring(L, idx, out len);
            if (p == IntPtr.Zero)
            {
                return null;
            }
            byte[] b = new byte[(int)len];
            Marshal.Copy(p, b, 0, b.Length);
            return b;
        }

        public static string lua_tostring(IntPtr L, int idx)
        {
            byte[] b = lua_tobytes(L, idx);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }

        /// <summary>Raw field read of a table at idx (no metamethods, cannot raise); pushes the value.</summary>
        public static void lua_rawgetfield(IntPtr L, int idx, string key)
        {
            int t = idx < 0 && idx > LuaIndexes.LUA_REGISTRYINDEX ? lua_gettop(L) + idx + 1 : idx;
            lua_pushstring(L, key);
            lua_rawget(L, t);
        }

        /// <summary>Raw field write: t[key] = top value (popped).</summary>
        public static void lua_rawsetfield(IntPtr L, int idx, string key)
        {
            int t = idx < 0 && idx > LuaIndexes.LUA_REGISTRYINDEX ? lua_gettop(L) + idx + 1 : idx;
            lua_pushstring(L, key);
            lua_insert(L, -2);
            lua_rawset(L, t);
        }

        public static string luaL_typename(IntPtr L, int idx)
        {
            switch (lua_typeof(L, idx))
            {
                case LuaTypes.LUA_TNONE: return "no value";
                case LuaTypes.LUA_TNIL: return "nil";
                case LuaTypes.LUA_TBOOLEAN: return "boolean";
                case LuaTypes.LUA_TLIGHTUSERDATA: return "userdata";
                case LuaTypes.LUA_TNUMBER: return "number";
                case LuaTypes.LUA_TSTRING: return "string";
                case LuaTypes.LUA_TTABLE: return "table";
                case LuaTypes.LUA_TFUNCTION: return "function";
                case LuaTypes.LUA_TUSERDATA:
                    object o = ToLua.ToObject(L, idx);
                    // Lua's own luaL_typename gives "userdata" for every full userdata; this one
                    // gives the full C# type name of the wrapped object when ToLua.ToObject finds
                    // one.
                    return o != null ? o.GetType().FullName : "userdata";
                default: return "thread";
            }
        }

        // ---- checks: C#, throwing LuaException (turned into a Lua error by the wrap's catch)
        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            if (lua_type(L, stackPos) == (int)LuaTypes.LUA_TNUMBER)
            {
                return lua_tonumber(L, stackPos);
            }
            // The native luaL_checknumber accepts strings that convert to numbers and raises a Lua
            // error otherwise; this one accepts only real numbers and throws a C# LuaException
            // instead.
            throw LuaException.ArgError(L, stackPos, "number");
        }

        public static bool luaL_checkboolean(IntPtr L, int stackPos)
        {
            if (lua_type(L, stackPos) == (int)LuaTypes.LUA_TBOOLEAN)
            {
                return lua_toboolean(L, stackPos);
            }
            throw LuaException.ArgError(L, stackPos, "boolean");
        }

        /// <summary>Pushes the error sentinel and the message; the registered function's Lua
        /// closure raises error(msg) on seeing them. Returns the count to return from the callback.</summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            return LuaState.PushError(L, message);
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            string message = (o == null && msg != null) ? msg : e.Message;
            return LuaState.PushError(L, message);
        }

        // ---- int64 / uint64: a small userdata (see ToLua)
        public static long tolua_toint64(IntPtr L, int stackPos)
        {
            switch (lua_typeof(L, stackPos))
            {
                case LuaTypes.LUA_TNUMBER: return (long)lua_tonumber(L, stackPos);
                case LuaTypes.LUA_TSTRING:
                    long v;
                    return long.TryParse(lua_tostring(L, stackPos), out v) ? v : 0;
                case LuaTypes.LUA_TUSERDATA:
                    long r;
                    return ToLua.TryGetInt64(L, stackPos, out r) ? r : 0;
            }
            return 0;
        }

        public static long tolua_checkint64(IntPtr L, int stackPos)
        {
            long r;
            LuaTypes t = lua_typeof(L, stackPos);
            if (t == LuaTypes.LUA_TNUMBER)
            {
                return (long)lua_tonumber(L, stackPos);
            }
            if (t == LuaTypes.LUA_TUSERDATA && ToLua.TryGetInt64(L, stackPos, out r))
            {
                return r;
            }
            throw LuaException.ArgError(L, stackPos, "long");
        }

        public static void tolua_pushint64(IntPtr L, long n)
        {
            ToLua.PushInt64(L, n, false);
        }

        public static void tolua_pushuint64(IntPtr L, ulong n)
        {
            ToLua.PushInt64(L, (long)n, true);
        }
    }
}
