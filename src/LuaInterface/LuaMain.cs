/*
 * Declares attribute types that mark members for the Lua binding layer and holds Lua index
 * constants; apart from storing values, none of these types has any behaviour.
 */
using System;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : System.Attribute
    {
        /// <summary>
        /// The type argument is accepted but not stored, so the attribute only marks a method.
        /// </summary>
        public MonoPInvokeCallbackAttribute(Type type)
        {

        }
    }

    public class NoToLuaAttribute : System.Attribute
    {
    }

    public class UseDefinedAttribute : System.Attribute
    {
    }

    public class OverrideDefinedAttribute : System.Attribute 
    {

    }

    public sealed class LuaByteBufferAttribute : System.Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class LuaRenameAttribute : System.Attribute
    {
        public string Name;
    }

    public class LuaIndexes
    {
        /// <summary>
        /// These are pseudo-indices: negative values name the registry, environment and globals
        /// tables, not stack slots.
        /// </summary>
        public static int LUA_REGISTRYINDEX = -10000;
        public static int LUA_ENVIRONINDEX = -10001;
        public static int LUA_GLOBALSINDEX = -10002;
    }

    public class LuaRIDX
    {
        public int LUA_RIDX_MAINTHREAD = 1;
        public int LUA_RIDX_GLOBALS = 2;
        public int LUA_RIDX_PRELOAD = 25;
        public int LUA_RIDX_LOADED = 26;
    }
}
