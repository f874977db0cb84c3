/*
 * Makes UnityBase.Res.ResCfg constructible and editable from Lua. New takes no arguments, and the
 * string fields id, url and ext each get a getter and a setter. Every accessor gets the target
 * from index 1 with an unchecked ToObject and a cast. A wrong type or a nil target therefore fails
 * inside the try and is reported through toluaL_exception with an index-on-nil message. Setters
 * read the new value from index 2 with CheckString and return no values.
 */
using System;
using LuaInterface;

public class UnityBase_Res_ResCfgWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityBase.Res.ResCfg), typeof(object), null);
		
			L.RegFunction("New", _CreateUnityBase_Res_ResCfg);
			L.RegFunction("__tostring", ToLua.op_ToString);
			
			// All three fields can be read and assigned from Lua.
			L.RegVar("id", get_id, set_id);
			L.RegVar("url", get_url, set_url);
			L.RegVar("ext", get_ext, set_ext);
			
		L.EndClass();
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUnityBase_Res_ResCfg(IntPtr L)
    {
        try {
            // Only a call with no arguments creates a config; ResCfg.New("x") reaches the throw
            // below.
            if (LuaDLL.lua_gettop(L) == 0)
            {
                var gen_ret = new UnityBase.Res.ResCfg();
                ToLua.PushObject(L, gen_ret);
                
                return 1;
            }
            
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Res.ResCfg.New");
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_id(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                LuaDLL.lua_pushstring(L, ((UnityBase.Res.ResCfg)gen_to_be_invoked).id);
            
            return 1;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index id on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_url(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                LuaDLL.lua_pushstring(L, ((UnityBase.Res.ResCfg)gen_to_be_invoked).url);
            
            return 1;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index url on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ext(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                LuaDLL.lua_pushstring(L, ((UnityBase.Res.ResCfg)gen_to_be_invoked).ext);
            
            return 1;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index ext on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_id(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            // The cast on the left is evaluated first, then CheckString on index 2, and only then
            // is the assignment made. If either step throws, id keeps its old value.
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                ((UnityBase.Res.ResCfg)gen_to_be_invoked).id = ToLua.CheckString(L, 2);
            
            return 0;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index id on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_url(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            // Same order as set_id: a failed cast or a failed string check leaves url untouched.
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                ((UnityBase.Res.ResCfg)gen_to_be_invoked).url = ToLua.CheckString(L, 2);
            
            return 0;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index url on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ext(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            // Same order as set_id: ext is written only after both the cast and CheckString
            // succeed.
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                ((UnityBase.Res.ResCfg)gen_to_be_invoked).ext = ToLua.CheckString(L, 2);
            
            return 0;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index ext on a nil value");
        }
    }
    
}
