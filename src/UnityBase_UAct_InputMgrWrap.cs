/*
 * Exposes UnityBase.UAct.InputMgr to Lua. Register builds a Lua class table whose function and
 * field names map to the static callbacks here. Each callback reads the instance and its arguments
 * off the Lua stack, calls the matching InputMgr member, and returns how many values it pushed
 * back. Methods with optional trailing arguments pick an overload from the stack count, while
 * OffClick and OffKey also test argument types, trying the InputEvtType form before the int form.
 * Exceptions inside a callback are handed to toluaL_exception, which turns them into Lua errors.
 */
using System;
using LuaInterface;

public class UnityBase_UAct_InputMgrWrap
{
	/// <summary>
	/// Registers the class for InputMgr with System.Object as its base. The strings passed to
	/// RegFunction and RegVar are the keys Lua scripts use, so renaming one changes the Lua-facing
	/// API.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityBase.UAct.InputMgr), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("AddInputSource", AddInputSource);
		L.RegFunction("RemoveInputSource", RemoveInputSource);
		L.RegFunction("OnClick", OnClick);
		L.RegFunction("OffClick", OffClick);
		L.RegFunction("EventClick", EventClick);
		L.RegFunction("OnKey", OnKey);
		L.RegFunction("OffKey", OffKey);
		L.RegFunction("EventKey", EventKey);
		L.RegFunction("HasKeyCodeEvt", HasKeyCodeEvt);
		L.RegFunction("TryAddKeyCodeListen", TryAddKeyCodeListen);
		L.RegFunction("TryRemoveCodeListen", TryRemoveCodeListen);
		L.RegFunction("New", _CreateUnityBase_UAct_InputMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isEnable", get_isEnable, set_isEnable);
		// A null setter leaves maxEvtType, and mousePosition below, readable but not assignable
		// from Lua.
		L.RegVar("maxEvtType", get_maxEvtType, null);
		L.RegVar("mousePosition", get_mousePosition, null);
		L.RegVar("keyInput", get_keyInput, set_keyInput);
		L.EndClass();
	}

	/// <summary>
	/// The constructor accepts no arguments and pushes exactly the new object, hence the return of
	/// 1. For example, InputMgr.New() has a count of 0, but InputMgr:New() also passes the class
	/// table, giving a count of 1, which is rejected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityBase_UAct_InputMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityBase.UAct.InputMgr obj = new UnityBase.UAct.InputMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.UAct.InputMgr.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 1 holds the instance, so a colon call obj:Init() supplies the single argument
	/// CheckArgsCount expects. A dot call with no self fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddInputSource(IntPtr L)
	{
		try
		{
			// Expects two slots: the instance and a value that CheckObject requires to be an
			// IInputSource, raising a Lua error otherwise.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
			UnityBase.UAct.IInputSource arg0 = (UnityBase.UAct.IInputSource)ToLua.CheckObject<UnityBase.UAct.IInputSource>(L, 2);
			obj.AddInputSource(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveInputSource(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
			UnityBase.UAct.IInputSource arg0 = (UnityBase.UAct.IInputSource)ToLua.CheckObject<UnityBase.UAct.IInputSource>(L, 2);
			obj.RemoveInputSource(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The overload is chosen only by argument count. Three slots call OnClick(int, callback), and
	/// four add an extra value passed on as object. Any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnClick(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
				// luaL_checknumber yields a double and the cast truncates toward zero, so 2.9
				// becomes 2.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// CheckDelegate converts the Lua value in slot 3 into an EvtCallback, raising an
				// error if it cannot.
				UnityBase.Event.EvtCallback arg1 = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 3);
				obj.OnClick(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Event.EvtCallback arg1 = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 3);
				// ToVarObject accepts any Lua value, so this extra argument is not type-checked
				// here.
				System.Object arg2 = ToLua.ToVarObject(L, 4);
				obj.OnClick(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.UAct.InputMgr.OnClick");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both branches need three slots, so the type tests on slots 2 and 3 decide between the
	/// InputEvtType and int overloads, in that order. If neither test matches, a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OffClick(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<UnityBase.UAct.InputEvtType, UnityBase.Event.EvtCallback>(L, 2))
			{
				UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
				// CheckTypes only tested these slots; ToObject would give null for a Lua number or
				// function, so CheckObject and CheckDelegate read them.
				UnityBase.UAct.InputEvtType arg0 = (UnityBase.UAct.InputEvtType)ToLua.CheckObject(L, 2, typeof(UnityBase.UAct.InputEvtType));
				UnityBase.Event.EvtCallback arg1 = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 3);
				obj.OffClick(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Int32, UnityBase.Event.EvtCallback>(L, 2))
			{
				UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
				// A plain number matches the InputEvtType test above first; that overload hands it
				// on to OffClick(int).
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityBase.Event.EvtCallback arg1 = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 3);
				obj.OffClick(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.UAct.InputMgr.OffClick");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same count-based choice as OnClick, but the source comes before the number. Three
	/// slots call EventClick(source, int), and four add a pass-through object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EventClick(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
				UnityBase.UAct.IClickSource arg0 = (UnityBase.UAct.IClickSource)ToLua.CheckObject<UnityBase.UAct.IClickSource>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.EventClick(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
				UnityBase.UAct.IClickSource arg0 = (UnityBase.UAct.IClickSource)ToLua.CheckObject<UnityBase.UAct.IClickSource>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Object arg2 = ToLua.ToVarObject(L, 4);
				obj.EventClick(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.UAct.InputMgr.EventClick");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots call OnKey(int, KeyCode, callback), and a fifth supplies an extra object. The
	/// KeyCode in slot 3 is read with CheckObject against the enum type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnKey(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.KeyCode arg1 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 3, typeof(UnityEngine.KeyCode));
				UnityBase.Event.EvtCallback arg2 = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 4);
				obj.OnKey(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.KeyCode arg1 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 3, typeof(UnityEngine.KeyCode));
				UnityBase.Event.EvtCallback arg2 = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 4);
				System.Object arg3 = ToLua.ToVarObject(L, 5);
				obj.OnKey(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.UAct.InputMgr.OnKey");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors OffClick with a KeyCode between the event type and the callback. CheckTypes tests
	/// three consecutive slots starting at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OffKey(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4 && TypeChecker.CheckTypes<UnityBase.UAct.InputEvtType, UnityEngine.KeyCode, UnityBase.Event.EvtCallback>(L, 2))
			{
				UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
				UnityBase.UAct.InputEvtType arg0 = (UnityBase.UAct.InputEvtType)ToLua.CheckObject(L, 2, typeof(UnityBase.UAct.InputEvtType));
				UnityEngine.KeyCode arg1 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 3, typeof(UnityEngine.KeyCode));
				UnityBase.Event.EvtCallback arg2 = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 4);
				obj.OffKey(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Int32, UnityEngine.KeyCode, UnityBase.Event.EvtCallback>(L, 2))
			{
				UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
				// This branch runs only after CheckTypes has passed, so lua_tonumber reads the
				// slot without a further check, and the cast truncates it to int.
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.KeyCode arg1 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 3, typeof(UnityEngine.KeyCode));
				UnityBase.Event.EvtCallback arg2 = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 4);
				obj.OffKey(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.UAct.InputMgr.OffKey");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly four slots with no optional argument: the instance, an IKeySource, a number
	/// and a KeyCode.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EventKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
			UnityBase.UAct.IKeySource arg0 = (UnityBase.UAct.IKeySource)ToLua.CheckObject<UnityBase.UAct.IKeySource>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.KeyCode arg2 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 4, typeof(UnityEngine.KeyCode));
			obj.EventKey(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the boolean result and returns 1, so Lua receives it as the call's value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasKeyCodeEvt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
			UnityEngine.KeyCode arg0 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 2, typeof(UnityEngine.KeyCode));
			bool o = obj.HasKeyCodeEvt(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// TryAddKeyCodeListen and TryRemoveCodeListen take only a KeyCode and push nothing, so Lua
	/// gets no result from them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryAddKeyCodeListen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
			UnityEngine.KeyCode arg0 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 2, typeof(UnityEngine.KeyCode));
			obj.TryAddKeyCodeListen(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryRemoveCodeListen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)ToLua.CheckObject<UnityBase.UAct.InputMgr>(L, 1);
			UnityEngine.KeyCode arg0 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 2, typeof(UnityEngine.KeyCode));
			obj.TryRemoveCodeListen(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Field getters read the instance with ToObject rather than CheckObject. Because o is declared
	/// before the try, the catch can pass it to toluaL_exception with a message naming the field,
	/// for example when slot 1 was nil and reading the field throws.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)o;
			bool ret = obj.isEnable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxEvtType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)o;
			// maxEvtType goes back to Lua as an integer.
			int ret = obj.maxEvtType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxEvtType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mousePosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)o;
			UnityEngine.Vector3 ret = obj.mousePosition;
			// The Vector3 struct is pushed through ToLua.Push, while the KeyInput reference in the
			// next getter uses PushObject.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mousePosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_keyInput(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)o;
			UnityBase.UAct.KeyInput ret = obj.keyInput;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keyInput on a nil value");
		}
	}

	/// <summary>
	/// In setters, slot 1 is the instance and slot 2 the assigned value. luaL_checkboolean raises
	/// an error when that value is not a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isEnable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_keyInput(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.UAct.InputMgr obj = (UnityBase.UAct.InputMgr)o;
			// CheckObject requires the assigned value to be a KeyInput.
			UnityBase.UAct.KeyInput arg0 = (UnityBase.UAct.KeyInput)ToLua.CheckObject<UnityBase.UAct.KeyInput>(L, 2);
			obj.keyInput = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keyInput on a nil value");
		}
	}
}
