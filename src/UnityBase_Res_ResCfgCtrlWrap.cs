/*
 * Binds UnityBase.Res.ResCfgCtrl to Lua: a parameterless constructor, six pass-through methods,
 * the urlRegex property (readable and writable) and the read-only syncCfgs list. Two methods take
 * the id as a C# ref parameter, SetResCfg and the five-argument CreateResCfg. Each copies the id
 * from the stack into a local, makes the call, then pushes the local back so Lua receives whatever
 * id the callee left. CreateResCfg picks between its two overloads by argument count alone.
 * Exceptions from argument checks or the calls become Lua errors through toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class UnityBase_Res_ResCfgCtrlWrap
{
	public static void Register(LuaState L)
	{
		// The base here is object rather than another wrapped game type.
		L.BeginClass(typeof(UnityBase.Res.ResCfgCtrl), typeof(object), null);
		
			L.RegFunction("GetResCfg", GetResCfg);
			L.RegFunction("SetResCfg", SetResCfg);
			L.RegFunction("CreateResCfg", CreateResCfg);
			L.RegFunction("GetResUrl", GetResUrl);
			L.RegFunction("ParseCfgUrl", ParseCfgUrl);
			L.RegFunction("InitSyncCfgs", InitSyncCfgs);
			
			L.RegFunction("New", _CreateUnityBase_Res_ResCfgCtrl);
			L.RegFunction("__tostring", ToLua.op_ToString);
			
			// urlRegex has a getter and a setter, so Lua can replace the Regex instance. syncCfgs
			// has no setter and can only be read.
			L.RegVar("urlRegex", get_urlRegex, set_urlRegex);
			L.RegVar("syncCfgs", get_syncCfgs, null);
			
		L.EndClass();
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUnityBase_Res_ResCfgCtrl(IntPtr L)
    {
        try {
            // Only New() with no arguments builds a controller; any argument leads to the throw
            // below.
            if (LuaDLL.lua_gettop(L) == 0)
            {
                var gen_ret = new UnityBase.Res.ResCfgCtrl();
                ToLua.PushObject(L, gen_ret);
                
                return 1;
            }
            
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Res.ResCfgCtrl.New");
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetResCfg(IntPtr L)
    {
        try {
            // Expects exactly the controller and a string id. The config found for that id is
            // pushed through PushObject as the one result.
            ToLua.CheckArgsCount(L, 2);
            UnityBase.Res.ResCfgCtrl gen_to_be_invoked = (UnityBase.Res.ResCfgCtrl)ToLua.CheckObject<UnityBase.Res.ResCfgCtrl>(L, 1);
            System.String _id = ToLua.CheckString(L, 2);
            
                var gen_ret = gen_to_be_invoked.GetResCfg( _id );
                ToLua.PushObject(L, gen_ret);
            
            return 1;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetResCfg(IntPtr L)
    {
        try {
            // Four values are required: the controller, id, url and a sync flag. Index 4 is
            // checked as a boolean.
            ToLua.CheckArgsCount(L, 4);
            UnityBase.Res.ResCfgCtrl gen_to_be_invoked = (UnityBase.Res.ResCfgCtrl)ToLua.CheckObject<UnityBase.Res.ResCfgCtrl>(L, 1);
            System.String _id = ToLua.CheckString(L, 2);
            System.String _url = ToLua.CheckString(L, 3);
            bool _sync = LuaDLL.luaL_checkboolean(L, 4);
            
            // _id is passed by ref, and the id pushed afterwards is the value SetResCfg left in
            // it. For example, ctrl:SetResCfg(id, url, true) returns one string, that possibly
            // rewritten id.
            gen_to_be_invoked.SetResCfg( ref _id, _url, _sync );
            LuaDLL.lua_pushstring(L, _id);
            
            return 1;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateResCfg(IntPtr L)
    {
        try {
            // The stack size alone separates the overloads. A size of 1 selects the no-argument
            // CreateResCfg and 5 selects the fixVer/id/url/sync form. Any other size, such as 3,
            // reaches the throw at the end.
            int gen_param_count = LuaDLL.lua_gettop(L);
            
            if(gen_param_count == 1)
            {
                UnityBase.Res.ResCfgCtrl gen_to_be_invoked = (UnityBase.Res.ResCfgCtrl)ToLua.CheckObject<UnityBase.Res.ResCfgCtrl>(L, 1);
                
                    var gen_ret = gen_to_be_invoked.CreateResCfg(  );
                    ToLua.PushObject(L, gen_ret);
                
                return 1;
            }
            
            if(gen_param_count == 5)
            {
                UnityBase.Res.ResCfgCtrl gen_to_be_invoked = (UnityBase.Res.ResCfgCtrl)ToLua.CheckObject<UnityBase.Res.ResCfgCtrl>(L, 1);
                bool _fixVer = LuaDLL.luaL_checkboolean(L, 2);
                System.String _id = ToLua.CheckString(L, 3);
                System.String _url = ToLua.CheckString(L, 4);
                bool _sync = LuaDLL.luaL_checkboolean(L, 5);
                
                    // This overload returns two Lua values in order: the created config, then the
                    // id as the ref parameter left it. From Lua: local cfg, id =
                    // ctrl:CreateResCfg(true, id, url, false).
                    var gen_ret = gen_to_be_invoked.CreateResCfg( _fixVer, ref _id, _url, _sync );
                    ToLua.PushObject(L, gen_ret);
                    LuaDLL.lua_pushstring(L, _id);
                
                return 2;
            }
            
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.ResCfgCtrl.CreateResCfg");
            
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetResUrl(IntPtr L)
    {
        try {
            ToLua.CheckArgsCount(L, 2);
            UnityBase.Res.ResCfgCtrl gen_to_be_invoked = (UnityBase.Res.ResCfgCtrl)ToLua.CheckObject<UnityBase.Res.ResCfgCtrl>(L, 1);
            System.String _id = ToLua.CheckString(L, 2);
            
                // GetResUrl's string result is pushed as the single return value.
                var gen_ret = gen_to_be_invoked.GetResUrl( _id );
                LuaDLL.lua_pushstring(L, gen_ret);
            
            return 1;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ParseCfgUrl(IntPtr L)
    {
        try {
            ToLua.CheckArgsCount(L, 2);
            UnityBase.Res.ResCfgCtrl gen_to_be_invoked = (UnityBase.Res.ResCfgCtrl)ToLua.CheckObject<UnityBase.Res.ResCfgCtrl>(L, 1);
            // CheckObject requires index 2 to be a wrapped ResCfg, so a plain Lua table raises an
            // error here. ParseCfgUrl returns nothing.
            UnityBase.Res.ResCfg _cfg = (UnityBase.Res.ResCfg)ToLua.CheckObject<UnityBase.Res.ResCfg>(L, 2);
            gen_to_be_invoked.ParseCfgUrl( _cfg );
            
            return 0;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitSyncCfgs(IntPtr L)
    {
        try {
            ToLua.CheckArgsCount(L, 3);
            UnityBase.Res.ResCfgCtrl gen_to_be_invoked = (UnityBase.Res.ResCfgCtrl)ToLua.CheckObject<UnityBase.Res.ResCfgCtrl>(L, 1);
            // CheckDelegate turns the Lua values at indices 2 and 3 into a System.Action and an
            // OnBatchLoading. A Lua function can therefore serve as either callback.
            System.Action _cb = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            UnityBase.Res.OnBatchLoading _onLoading = (UnityBase.Res.OnBatchLoading)ToLua.CheckDelegate<UnityBase.Res.OnBatchLoading>(L, 3);
            gen_to_be_invoked.InitSyncCfgs( _cb, _onLoading );
            
            return 0;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_urlRegex(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                ToLua.PushObject(L, ((UnityBase.Res.ResCfgCtrl)gen_to_be_invoked).urlRegex);
            
            return 1;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index urlRegex on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_syncCfgs(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                // The controller's List<ResCfg> is pushed through PushSealed under that exact
                // generic type.
                ToLua.PushSealed<List<UnityBase.Res.ResCfg>>(L, ((UnityBase.Res.ResCfgCtrl)gen_to_be_invoked).syncCfgs);
            
            return 1;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index syncCfgs on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_urlRegex(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            // The target is at index 1 and the new value at index 2. CheckObject requires a Regex
            // object there, so a pattern string assigned from Lua raises an error.
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                ((UnityBase.Res.ResCfgCtrl)gen_to_be_invoked).urlRegex = (System.Text.RegularExpressions.Regex)ToLua.CheckObject<System.Text.RegularExpressions.Regex>(L, 2);
            
            return 0;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index urlRegex on a nil value");
        }
    }
    
}
