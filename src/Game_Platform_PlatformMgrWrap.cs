/*
 * Exposes a PlatformMgr component to Lua through ToLua: Register builds the Lua class table, and
 * each static function is a callback that native Lua calls with a raw state pointer. Every
 * callback follows the same path: read the receiver and arguments from the Lua stack, call the
 * matching PlatformMgr member, push any result, and return how many values it pushed. Any C#
 * exception is caught and turned into a Lua error rather than crossing back into native code. Lua
 * code can only read the six properties, because none of them has a setter registered.
 */
using UnityEngine;
using System;
using LuaInterface;
using Game;
using Game.Platform;

    public class Game_Platform_PlatformMgrWrap
    {
        /// <summary>
        /// Must run inside the BeginClass/EndClass pair so every function and property lands in the
        /// PlatformMgr table. Passing MonoBehaviour as the base type lets Lua reach inherited
        /// members through the base class table.
        /// </summary>
        public static void Register(LuaState L)
        {
			Type type = typeof(PlatformMgr);
			L.BeginClass(type, typeof(MonoBehaviour), null);
			L.RegFunction("TryCreatePlatformMgr", TryCreatePlatformMgr);
			L.RegFunction("Init", Init);
			L.RegFunction("OnRecvPlatformMsg", OnRecvPlatformMsg);
			L.RegFunction("RecvPlatformLog", RecvPlatformLog);
			L.RegFunction("RecvPlatformLogError", RecvPlatformLogError);
			L.RegFunction("CallMethod", CallMethod);
			L.RegFunction("CallIntMethod", CallIntMethod);
			L.RegFunction("CallBoolMethod", CallBoolMethod);
			L.RegFunction("CallStringMethod", CallStringMethod);
			L.RegFunction("__eq", op_Equality);
			L.RegFunction("__tostring", ToLua.op_ToString);
			// The setter argument is null, so these properties are read-only from Lua.
			L.RegVar("platform", get_platform, null);
			L.RegVar("platformID", get_platformID, null);
			L.RegVar("isEditor", get_isEditor, null);
			L.RegVar("isAndroid", get_isAndroid, null);
			L.RegVar("isIOS", get_isIOS, null);
			L.RegVar("machineID", get_machineID, null);
			L.EndClass();
        }
		
		
		/// <summary>
		/// The attribute marks the static method as a native callback so it can be handed to Lua as
		/// a function pointer under AOT compilation. The int result is the count of values left on
		/// the Lua stack for the caller.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int TryCreatePlatformMgr(IntPtr L)
        {
		    try
			{
			    // Takes no arguments and no receiver, so Lua calls it with a dot, not a colon. A
			    // call with any argument fails the count check.
			    ToLua.CheckArgsCount(L, 0);
				PlatformMgr.TryCreatePlatformMgr();
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int Init(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 1);
				// With colon syntax, as in mgr:Init(), the receiver is at stack index 1.
				// CheckObject raises an error if that slot is not a PlatformMgr.
				PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
				obj.Init();
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		/// <summary>
		/// All three message callbacks use the same shape: exactly two stack slots (receiver,
		/// string). Each one forwards the string to the same-named member and returns nothing to
		/// Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int OnRecvPlatformMsg(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 2);
				PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
				System.String arg0 = ToLua.CheckString(L, 2);
				obj.OnRecvPlatformMsg(arg0);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int RecvPlatformLog(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 2);
				PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
				System.String arg0 = ToLua.CheckString(L, 2);
				obj.RecvPlatformLog(arg0);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int RecvPlatformLogError(IntPtr L)
        {
		    try
			{
			    ToLua.CheckArgsCount(L, 2);
				PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
				System.String arg0 = ToLua.CheckString(L, 2);
				obj.RecvPlatformLogError(arg0);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		/// <summary>
		/// Stands in for an optional second argument. Lua cannot overload, so the overload is
		/// picked from the stack size. mgr:CallMethod("a") gives 2 slots and passes null as the
		/// second argument; mgr:CallMethod("a", "b") gives 3 slots and passes both strings. Any
		/// other count raises a Lua error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int CallMethod(IntPtr L)
        {
		    try
			{
                // lua_gettop returns the number of slots, and the receiver counts as one of them,
                // so one Lua argument gives 2.
                int count = LuaDLL.lua_gettop(L);

                if (count == 2)
                {
                    PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
                    System.String arg0 = ToLua.CheckString(L, 2);
                    obj.CallMethod(arg0, null);
                    return 0;
                }
                else if (count == 3)
                {
                    PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
                    System.String arg0 = ToLua.CheckString(L, 2);
                    System.String arg1 = ToLua.CheckString(L, 3);
                    obj.CallMethod(arg0, arg1);
                    return 0;
                }
                else
                {
                    // Reached for 1 slot (receiver only) or for 4 or more slots. The error carries
                    // the full C# member name.
                    return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Platform.PlatformMgr.CallMethod");
                }
            }
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		/// <summary>
		/// Uses the same 2-or-3-slot dispatch as CallMethod, but pushes the int result, so Lua gets
		/// one value back.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int CallIntMethod(IntPtr L)
        {
		    try
			{
                int count = LuaDLL.lua_gettop(L);

                if (count == 2)
                {
                    PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
                    System.String arg0 = ToLua.CheckString(L, 2);
                    int o = obj.CallIntMethod(arg0, null);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else if (count == 3)
                {
                    PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
                    System.String arg0 = ToLua.CheckString(L, 2);
                    System.String arg1 = ToLua.CheckString(L, 3);
                    int o = obj.CallIntMethod(arg0, arg1);
                    LuaDLL.lua_pushinteger(L, o);
                    return 1;
                }
                else
                {
                    return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Platform.PlatformMgr.CallIntMethod");
                }
            }
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		/// <summary>
		/// Same dispatch as CallMethod. The C# bool becomes a Lua boolean, not a number.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int CallBoolMethod(IntPtr L)
        {
		    try
			{
                int count = LuaDLL.lua_gettop(L);

                if (count == 2)
                {
                    PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
                    System.String arg0 = ToLua.CheckString(L, 2);
                    bool o = obj.CallBoolMethod(arg0, null);
                    LuaDLL.lua_pushboolean(L, o);
                    return 1;
                }
                else if (count == 3)
                {
                    PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
                    System.String arg0 = ToLua.CheckString(L, 2);
                    System.String arg1 = ToLua.CheckString(L, 3);
                    bool o = obj.CallBoolMethod(arg0, arg1);
                    LuaDLL.lua_pushboolean(L, o);
                    return 1;
                }
                else
                {
                    return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Platform.PlatformMgr.CallBoolMethod");
                }
            }
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		/// <summary>
		/// Same dispatch as CallMethod. The returned string is pushed as a Lua string.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int CallStringMethod(IntPtr L)
        {
		    try
			{
                int count = LuaDLL.lua_gettop(L);

                if (count == 2)
                {
                    PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
                    System.String arg0 = ToLua.CheckString(L, 2);
                    string o = obj.CallStringMethod(arg0, null);
                    LuaDLL.lua_pushstring(L, o);
                    return 1;
                }
                else if (count == 3)
                {
                    PlatformMgr obj = (PlatformMgr)ToLua.CheckObject(L, 1, typeof(PlatformMgr));
                    System.String arg0 = ToLua.CheckString(L, 2);
                    System.String arg1 = ToLua.CheckString(L, 3);
                    string o = obj.CallStringMethod(arg0, arg1);
                    LuaDLL.lua_pushstring(L, o);
                    return 1;
                }
                else
                {
                    return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Platform.PlatformMgr.CallStringMethod");
                }
            }
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		/// <summary>
		/// Bound to __eq, so Lua's == on two wrapped objects runs this comparison. Both operands
		/// are read as UnityEngine.Object, so Unity's own equality operator decides the result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int op_Equality(IntPtr L)
        {
			try
			{
				ToLua.CheckArgsCount(L, 2);
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
				// Unity's overloaded == also treats a destroyed object as equal to null.
				bool o = arg0 == arg1;
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
        }
		
		/// <summary>
		/// Each property getter reads the receiver with ToObject instead of CheckObject. A nil
		/// receiver gives a null obj, and reading the property then throws inside the try.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_platform(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				PlatformMgr obj = (PlatformMgr)o;
				Game.Platform.EPlatform ret = obj.platform;
				// The cast to System.Enum picks the Push overload that sends the value to Lua as
				// an enum object.
				ToLua.Push(L, (System.Enum)ret);
				return 1;
			}
			catch(Exception e)
			{
				// Passing o together with the message lets the error report indexing the property
				// on nil when the receiver was missing.
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index platform on a nil value");
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_platformID(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				PlatformMgr obj = (PlatformMgr)o;
				byte ret = obj.platformID;
				// The byte is widened to a Lua number, so Lua sees a value from 0 to 255.
				LuaDLL.lua_pushnumber(L, ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index platformID on a nil value");
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_isEditor(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				PlatformMgr obj = (PlatformMgr)o;
				bool ret = obj.isEditor;
				LuaDLL.lua_pushboolean(L, ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEditor on a nil value");
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_isAndroid(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				PlatformMgr obj = (PlatformMgr)o;
				bool ret = obj.isAndroid;
				LuaDLL.lua_pushboolean(L, ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAndroid on a nil value");
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_isIOS(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				PlatformMgr obj = (PlatformMgr)o;
				bool ret = obj.isIOS;
				LuaDLL.lua_pushboolean(L, ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index isIOS on a nil value");
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_machineID(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				PlatformMgr obj = (PlatformMgr)o;
				string ret = obj.machineID;
				LuaDLL.lua_pushstring(L, ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index machineID on a nil value");
			}
        }
	}
