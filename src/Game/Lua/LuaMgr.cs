/*
 * Owns a LuaState and the calls made into it. The constructor creates the state. Init binds C#
 * types and delegates and registers the socket and mime openers. DoLuaInit then starts the state
 * and runs the entry script. CustomLoader maps module names to resource paths, and CallFunction
 * invokes global Lua functions by name.
 */
using System;
using LuaInterface;

namespace Game.Lua
{
    public class LuaMgr
    {
        private LuaState m_Lua;
        public LuaState lua
        {
            get { return m_Lua; }
        }

        public LuaMgr()
        {
            m_Lua = new LuaState();
            // LuaSetTop(0) empties the Lua stack.
            m_Lua.LuaSetTop(0);
        }

        public void Init()
        {
            LuaBinder.Bind(m_Lua);
            DelegateFactory.Init();
            OpenLuaSocket();
        }

        public void DoLuaInit()
        {
            m_Lua.Start();
            m_Lua.DoString("require 'lua1/LuaInit'", "LuaState.cs");
        }

        /// <summary>
        /// Maps a module name to a resource path and reads it through GI.resMgr. "foo" becomes
        /// "lua/ToLua/foo.lua", and "lua1/LuaInit" becomes "lua/lua1/LuaInit.lua". The prefix test
        /// is a plain string match, so any name starting with "lua" goes under "lua/".
        /// </summary>
        public byte[] CustomLoader(string fileName)
        {
            if (!fileName.EndsWith(".lua"))
            {
                fileName += ".lua";
            }

            if (!fileName.StartsWith("lua"))
            {
                fileName = "lua/ToLua/" + fileName;
            }
            else
            {
                fileName = "lua/" + fileName;
            }

            return GI.resMgr.GetLuaBytes(fileName);
        }

        public void LuaGC()
        {
            m_Lua.LuaGC(LuaGCOptions.LUA_GCCOLLECT, 0);
        }

        public object[] CallFunction(string funcName, params object[] args)
        {
            // Returns null when the function is not found, and otherwise the results of the call.
            LuaFunction func = lua.GetFunction(funcName, true);
            if (func != null)
            {
                return func.LazyCall(args);
            }

            return null;
        }

        protected void OpenLuaSocket()
        {
            LuaConst.openLuaSocket = true;
            // The two native openers are registered under the names socket.core and mime.core
            // between BeginPreLoad and EndPreLoad.
            m_Lua.BeginPreLoad();
            m_Lua.RegFunction("socket.core", LuaOpen_Socket_Core);
            m_Lua.RegFunction("mime.core", LuaOpen_Mime_Core);
            m_Lua.EndPreLoad();
        }

        /// <summary>
        /// MonoPInvokeCallback marks these static methods as callable from native code, which AOT
        /// builds need for functions handed to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int LuaOpen_Socket_Core(IntPtr L)
        {
            return LuaDLL.luaopen_socket_core(L);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int LuaOpen_Mime_Core(IntPtr L)
        {
            return LuaDLL.luaopen_mime_core(L);
        }
    }
}
