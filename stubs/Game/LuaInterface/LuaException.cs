// Stand-in for ToLua's LuaException: the C# side of a Lua error (argument checks, failed Lua calls).
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string message, Exception inner = null) : base(message, inner)
        {
        }

        internal static LuaException ArgError(IntPtr L, int pos, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} to '{1}' ({2} expected, got {3})",
                pos, LuaState.CurrentFunctionName ?? "?", expected, LuaDLL.luaL_typename(L, pos)));
        }
    }
}
