/*
 * Exposes UnityBase.Res.Op.WebLoader to Lua through tolua. Register declares the class with
 * ResAsyncOp as its base and binds seven instance methods, a zero-argument constructor, __tostring
 * and six read-only properties. Every method and getter takes the loader from Lua stack index 1.
 * It reads any further arguments from the following indices, calls the matching C# member, pushes
 * the result if there is one, and returns the number of values pushed. An exception thrown while
 * checking arguments or running the member is caught and handed to toluaL_exception, so it comes
 * back as a Lua error.
 */
using System;
using LuaInterface;

public class UnityBase_Res_Op_WebLoaderWrap
{
	public static void Register(LuaState L)
	{
		// Naming ResAsyncOp as the base links this class to that type's registration. The
		// functions and variables registered before EndClass all go into this class's table.
		L.BeginClass(typeof(UnityBase.Res.Op.WebLoader), typeof(UnityBase.Res.Op.ResAsyncOp), null);
		
			L.RegFunction("Init", Init);
			L.RegFunction("Start", Start);
			L.RegFunction("WebReqGet", WebReqGet);
			L.RegFunction("OnWebLoadEnd", OnWebLoadEnd);
			L.RegFunction("GiveUp", GiveUp);
			L.RegFunction("ResetData", ResetData);
			L.RegFunction("GetError", GetError);
			
			L.RegFunction("New", _CreateUnityBase_Res_Op_WebLoader);
			L.RegFunction("__tostring", ToLua.op_ToString);
			
			// A null setter makes each of these six properties readable but not assignable from
			// Lua.
			L.RegVar("isDone", get_isDone, null);
			L.RegVar("isError", get_isError, null);
			L.RegVar("fullUrl", get_fullUrl, null);
			L.RegVar("saveBytes", get_saveBytes, null);
			L.RegVar("bytesDone", get_bytesDone, null);
			L.RegVar("progress", get_progress, null);
			
		L.EndClass();
	}

    /// <summary>
    /// The attribute lets this static method be passed to native Lua as a callback on ahead-of-time
    /// compiled platforms, which is why every bound function here carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUnityBase_Res_Op_WebLoader(IntPtr L)
    {
        try {
            // Only the parameterless constructor is bound. WebLoader.New(1) has a stack top of 1,
            // skips this branch and reaches the throw below.
            if (LuaDLL.lua_gettop(L) == 0)
            {
                var gen_ret = new UnityBase.Res.Op.WebLoader();
                ToLua.PushObject(L, gen_ret);
                
                return 1;
            }
            
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Res.Op.WebLoader.New");
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try {
            // The count includes the loader itself, so loader:Init(data) supplies exactly two
            // values. One more or one fewer fails here, before Init runs.
            ToLua.CheckArgsCount(L, 2);
            UnityBase.Res.Op.WebLoader gen_to_be_invoked = (UnityBase.Res.Op.WebLoader)ToLua.CheckObject<UnityBase.Res.Op.WebLoader>(L, 1);
            // CheckObject raises an error unless index 2 holds a ResOpData. Init returns nothing,
            // so the function returns 0 values.
            UnityBase.Res.Op.ResOpData _resOpData = (UnityBase.Res.Op.ResOpData)ToLua.CheckObject<UnityBase.Res.Op.ResOpData>(L, 2);
            gen_to_be_invoked.Init( _resOpData );
            
            return 0;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Start(IntPtr L)
    {
        try {
            ToLua.CheckArgsCount(L, 1);
            UnityBase.Res.Op.WebLoader gen_to_be_invoked = (UnityBase.Res.Op.WebLoader)ToLua.CheckObject<UnityBase.Res.Op.WebLoader>(L, 1);
            gen_to_be_invoked.Start(  );
            
            return 0;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int WebReqGet(IntPtr L)
    {
        try {
            ToLua.CheckArgsCount(L, 1);
            UnityBase.Res.Op.WebLoader gen_to_be_invoked = (UnityBase.Res.Op.WebLoader)ToLua.CheckObject<UnityBase.Res.Op.WebLoader>(L, 1);
            
                // The object from WebReqGet goes back through PushObject as this function's one
                // result, hence the return of 1.
                var gen_ret = gen_to_be_invoked.WebReqGet(  );
                ToLua.PushObject(L, gen_ret);
            
            return 1;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnWebLoadEnd(IntPtr L)
    {
        try {
            ToLua.CheckArgsCount(L, 2);
            UnityBase.Res.Op.WebLoader gen_to_be_invoked = (UnityBase.Res.Op.WebLoader)ToLua.CheckObject<UnityBase.Res.Op.WebLoader>(L, 1);
            // The second argument must be a Unity AsyncOperation object at index 2. Lua has to
            // pass the operation itself to OnWebLoadEnd.
            UnityEngine.AsyncOperation _ao = (UnityEngine.AsyncOperation)ToLua.CheckObject<UnityEngine.AsyncOperation>(L, 2);
            gen_to_be_invoked.OnWebLoadEnd( _ao );
            
            return 0;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GiveUp(IntPtr L)
    {
        try {
            ToLua.CheckArgsCount(L, 1);
            UnityBase.Res.Op.WebLoader gen_to_be_invoked = (UnityBase.Res.Op.WebLoader)ToLua.CheckObject<UnityBase.Res.Op.WebLoader>(L, 1);
            gen_to_be_invoked.GiveUp(  );
            
            return 0;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetData(IntPtr L)
    {
        try {
            ToLua.CheckArgsCount(L, 1);
            UnityBase.Res.Op.WebLoader gen_to_be_invoked = (UnityBase.Res.Op.WebLoader)ToLua.CheckObject<UnityBase.Res.Op.WebLoader>(L, 1);
            gen_to_be_invoked.ResetData(  );
            
            return 0;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetError(IntPtr L)
    {
        try {
            ToLua.CheckArgsCount(L, 1);
            UnityBase.Res.Op.WebLoader gen_to_be_invoked = (UnityBase.Res.Op.WebLoader)ToLua.CheckObject<UnityBase.Res.Op.WebLoader>(L, 1);
            
                var gen_ret = gen_to_be_invoked.GetError(  );
                // The error text from GetError is pushed as a Lua string and is the single return
                // value.
                LuaDLL.lua_pushstring(L, gen_ret);
            
            return 1;
        } catch (Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isDone(IntPtr L)
    {
        // Declared outside the try so the catch can pass the target, possibly null, to
        // toluaL_exception along with the index-on-nil message.
        object gen_to_be_invoked = null;
        try {
            // ToObject does no type check. A value of the wrong type fails at the cast below with
            // an InvalidCastException, and a nil target fails on member access with a
            // NullReferenceException; both end in the catch.
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                LuaDLL.lua_pushboolean(L, ((UnityBase.Res.Op.WebLoader)gen_to_be_invoked).isDone);
            
            return 1;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index isDone on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isError(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                LuaDLL.lua_pushboolean(L, ((UnityBase.Res.Op.WebLoader)gen_to_be_invoked).isError);
            
            return 1;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index isError on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fullUrl(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                LuaDLL.lua_pushstring(L, ((UnityBase.Res.Op.WebLoader)gen_to_be_invoked).fullUrl);
            
            return 1;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index fullUrl on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_saveBytes(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                // saveBytes is cast to Array so that the array overload of ToLua.Push is chosen.
                ToLua.Push(L, (Array)((UnityBase.Res.Op.WebLoader)gen_to_be_invoked).saveBytes);
            
            return 1;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index saveBytes on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_bytesDone(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                // bytesDone is pushed through tolua's unsigned 64-bit push, not as a plain Lua
                // number.
                LuaDLL.tolua_pushuint64(L, ((UnityBase.Res.Op.WebLoader)gen_to_be_invoked).bytesDone);
            
            return 1;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index bytesDone on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_progress(IntPtr L)
    {
        object gen_to_be_invoked = null;
        try {
            gen_to_be_invoked = ToLua.ToObject(L, 1);
            
                LuaDLL.lua_pushnumber(L, ((UnityBase.Res.Op.WebLoader)gen_to_be_invoked).progress);
            
            return 1;
        } catch(Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_to_be_invoked, "attempt to index progress on a nil value");
        }
    }
    
}
