/*
 * Managed-side constants and delegate shapes for the Lua bridge; the hook, mask and status codes
 * follow the Lua C API numbering.
 */
using System;

namespace LuaInterface
{
    public enum EventOp
    {
        None,
        Add,
        Sub,
    }

    /// <summary>
    /// Flags with power-of-two values, so injection modes can be combined bitwise.
    /// </summary>
    [Flags]
    public enum InjectType
    {
        None = 0,
        After = 1,
        Before = 2,
        Replace = 4,
        ReplaceWithPreInvokeBase = 8,
        ReplaceWithPostInvokeBase = 16,
    }

    public delegate int LuaCSFunction(IntPtr luaState);

    public enum LuaHookFlag
    {
        LUA_HOOKCALL,
        LUA_HOOKRET,
        LUA_HOOKLINE,
        LUA_HOOKCOUNT,
        LUA_HOOKTAILRET,
    }

    public delegate void LuaHookFunc(IntPtr L, ref Lua_Debug ar);

    /// <summary>
    /// Each mask is 1 shifted left by the matching LuaHookFlag; for example, line is 2, giving 4.
    /// </summary>
    public enum LuaMask
    {
        LUA_MASKCALL = 1,
        LUA_MASKRET = 2,
        LUA_MASKLINE = 4,
        LUA_MASKCOUNT = 8,
    }

    public enum LuaThreadStatus
    {
        LUA_YIELD = 1,
        LUA_ERRRUN,
        LUA_ERRSYNTAX,
        LUA_ERRMEM,
        LUA_ERRERR,
    }

    public static class ToLuaFlags
    {
        public const int INDEX_ERROR = 1;
        public const int USE_INT64 = 2;
    }
}
