/*
 * Exposes GResMgr to Lua with ToLua callbacks and registers it under ResMgr, so inherited members
 * resolve through the base class table. Each callback reads the receiver at stack slot 1 and its
 * arguments after it, calls the GResMgr member of the same name, and pushes any result. It then
 * returns the pushed count, and any exception becomes a Lua error. A Lua-side New function creates
 * instances. LoadSync accepts an optional second string, chosen by stack size.
 */
using System;
using LuaInterface;
using Game.Res;
using UnityBase.Res;
using UnityEngine.SceneManagement;

    public class Game_Res_GResMgrWrap
    {
        public static void Register(LuaState L)
        {
			Type type = typeof(GResMgr);
			// The ResMgr base lets Lua find members that GResMgr inherits but this table does not
			// register.
			L.BeginClass(type, typeof(ResMgr), null);
			L.RegFunction("Init", Init);
			L.RegFunction("GetDepends", GetDepends);
			L.RegFunction("SetAbManifest", SetAbManifest);
			L.RegFunction("SetUIDepends", SetUIDepends);
			L.RegFunction("SetAbContains", SetAbContains);
			L.RegFunction("GetAbAssetNode", GetAbAssetNode);
			L.RegFunction("GetAbUrl", GetAbUrl);
			L.RegFunction("GetLuaBytes", GetLuaBytes);
			L.RegFunction("LoadSync", LoadSync);
            // Registered as New, so Lua calls GResMgr.New() with a dot and gets back a fresh
            // instance.
            L.RegFunction("New", _CreateGame_Res_GResMgr);
            L.RegFunction("__tostring", ToLua.op_ToString);
			L.EndClass();
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _CreateGame_Res_GResMgr(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);
            
                // Only the zero-argument form exists. GResMgr.New(x) has one slot and falls
                // through to the error below.
                if (count == 0)
                {
                    
                    GResMgr gen_ret = new GResMgr();
                    ToLua.PushObject(L, gen_ret);
                    return 1;
                }
            
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Res.GResMgr.New");
            }
            catch (Exception gen_e)
            {
                return LuaDLL.toluaL_exception(L, gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int Init(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 1);
				GResMgr obj = (GResMgr)ToLua.CheckObject(L, 1, typeof(GResMgr));
				obj.Init();
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		/// <summary>
		/// The ResData argument at slot 2 is type-checked, and a wrong type raises a Lua error
		/// before GetDepends runs.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int GetDepends(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 2);
				GResMgr obj = (GResMgr)ToLua.CheckObject(L, 1, typeof(GResMgr));
				UnityBase.Res.ResData arg0 = (UnityBase.Res.ResData)ToLua.CheckObject(L, 2, typeof(UnityBase.Res.ResData));
				string[] o = obj.GetDepends(arg0);
				// The cast to System.Array picks the Push overload for arrays, so Lua receives the
				// string array as a single value.
				ToLua.Push(L, (System.Array)o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int SetAbManifest(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 2);
				GResMgr obj = (GResMgr)ToLua.CheckObject(L, 1, typeof(GResMgr));
				UnityBase.Res.ResData arg0 = (UnityBase.Res.ResData)ToLua.CheckObject(L, 2, typeof(UnityBase.Res.ResData));
				obj.SetAbManifest(arg0);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int SetUIDepends(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 2);
				GResMgr obj = (GResMgr)ToLua.CheckObject(L, 1, typeof(GResMgr));
				UnityBase.Res.ResData arg0 = (UnityBase.Res.ResData)ToLua.CheckObject(L, 2, typeof(UnityBase.Res.ResData));
				obj.SetUIDepends(arg0);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int SetAbContains(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 2);
				GResMgr obj = (GResMgr)ToLua.CheckObject(L, 1, typeof(GResMgr));
				UnityBase.Res.ResData arg0 = (UnityBase.Res.ResData)ToLua.CheckObject(L, 2, typeof(UnityBase.Res.ResData));
				obj.SetAbContains(arg0);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int GetAbAssetNode(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 2);
				GResMgr obj = (GResMgr)ToLua.CheckObject(L, 1, typeof(GResMgr));
				string arg0 = ToLua.CheckString(L, 2);
				Game.Res.AbAssetNode o = obj.GetAbAssetNode(arg0);
				// PushObject wraps the node as userdata so Lua can call members that are
				// registered for its type elsewhere.
				ToLua.PushObject(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int GetAbUrl(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 2);
				GResMgr obj = (GResMgr)ToLua.CheckObject(L, 1, typeof(GResMgr));
				string arg0 = ToLua.CheckString(L, 2);
				string o = obj.GetAbUrl(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int GetLuaBytes(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 2);
				GResMgr obj = (GResMgr)ToLua.CheckObject(L, 1, typeof(GResMgr));
				string arg0 = ToLua.CheckString(L, 2);
				byte[] o = obj.GetLuaBytes(arg0);
				// The byte array goes out through the same array overload of Push used by
				// GetDepends.
				ToLua.Push(L, (System.Array)o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		/// <summary>
		/// A second Lua argument is optional. gr:LoadSync("p") has 2 slots and passes null;
		/// gr:LoadSync("p", "q") has 3 slots and passes both. Any other count raises an error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int LoadSync(IntPtr L)
        {
		    try
			{
                int count = LuaDLL.lua_gettop(L);

                if (count == 2)
                {
                    GResMgr obj = (GResMgr)ToLua.CheckObject(L, 1, typeof(GResMgr));
                    string arg0 = ToLua.CheckString(L, 2);
                    // The cast pins the null to the string parameter of LoadSync.
                    UnityEngine.Object o = obj.LoadSync(arg0, (string)null);
                    ToLua.Push(L, o);
                    return 1;
                }
                else if (count == 3)
                {
                    GResMgr obj = (GResMgr)ToLua.CheckObject(L, 1, typeof(GResMgr));
                    string arg0 = ToLua.CheckString(L, 2);
                    string arg1 = ToLua.CheckString(L, 3);
                    UnityEngine.Object o = obj.LoadSync(arg0, arg1);
                    ToLua.Push(L, o);
                    return 1;
                }
                else
                {
                    return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Res.GResMgr.LoadSync");
                }
            }
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
	}
