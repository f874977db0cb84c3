/*
 * Exposes EvtDataList to Lua scripts through ToLua, so they can construct it, call its methods and
 * read or write its evting and hasDirty flags. Register declares the class with List<EvtData> as
 * its base and binds each Lua name to a static wrapper. Each method wrapper takes self from stack
 * slot 1 and any further arguments after it. It then calls the matching C# member, pushes any
 * result and returns how many values it pushed. Exceptions thrown inside a wrapper are caught and
 * passed to toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityBase_Event_EvtDataListWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityBase.Event.EvtDataList), typeof(System.Collections.Generic.List<UnityBase.Event.EvtData>), null);
		L.RegFunction("AddEvt", new LuaCSFunction(AddEvt));
		L.RegFunction("RemoveEvt", new LuaCSFunction(RemoveEvt));
		L.RegFunction("Event", new LuaCSFunction(Event));
		L.RegFunction("CheckDirty", new LuaCSFunction(CheckDirty));
		L.RegFunction("ClearEDs", new LuaCSFunction(ClearEDs));
		L.RegFunction("ResetData", new LuaCSFunction(ResetData));
		L.RegFunction("GiveUp", new LuaCSFunction(GiveUp));
		L.RegFunction("Dispose", new LuaCSFunction(Dispose));
		L.RegFunction("RecycleSelf", new LuaCSFunction(RecycleSelf));
		L.RegFunction("New", new LuaCSFunction(_CreateUnityBase_Event_EvtDataList));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Both flags are readable and writable from Lua, so scripts can set evting or hasDirty
		// directly and change how RemoveEvt and CheckDirty behave.
		L.RegVar("evting", new LuaCSFunction(get_evting), new LuaCSFunction(set_evting));
		L.RegVar("hasDirty", new LuaCSFunction(get_hasDirty), new LuaCSFunction(set_hasDirty));
		L.EndClass();
	}

	/// <summary>
	/// Each wrapper is a static LuaCSFunction marked as a native callback, and its return value is
	/// the number of results it leaves on the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityBase_Event_EvtDataList(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments is accepted; any argument leads to luaL_throw with the
			// constructor message.
			if (count == 0)
			{
				UnityBase.Event.EvtDataList obj = new UnityBase.Event.EvtDataList();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Event.EvtDataList.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEvt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// lua_gettop counts self too, so obj:AddEvt(cb) gives 2 and maps to AddEvt(cb, null,
			// false); a count of 3 adds attachParam and a count of 4 adds once.
			if (count == 2)
			{
				UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
				UnityBase.Event.EvtCallback callback = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 2);
				UnityBase.Event.EvtData result = obj.AddEvt(callback, null, false);
				// When the callback was already registered, the EvtData pushed here is the list's
				// existing entry.
				ToLua.PushObject(L, result);
				return 1;
			}
			else if (count == 3)
			{
				UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
				UnityBase.Event.EvtCallback callback = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 2);
				// ToVarObject converts whatever Lua value sits in slot 3 to an object.
				object attachParam = ToLua.ToVarObject(L, 3);
				UnityBase.Event.EvtData result = obj.AddEvt(callback, attachParam, false);
				ToLua.PushObject(L, result);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
				UnityBase.Event.EvtCallback callback = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 2);
				object attachParam = ToLua.ToVarObject(L, 3);
				// luaL_checkboolean requires slot 4 to hold a boolean.
				bool once = LuaDLL.luaL_checkboolean(L, 4);
				UnityBase.Event.EvtData result = obj.AddEvt(callback, attachParam, once);
				ToLua.PushObject(L, result);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Event.EvtDataList.AddEvt");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveEvt(IntPtr L)
	{
		try
		{
			// Only self plus the callback are accepted, and CheckArgsCount rejects any other
			// count.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
			// Only an entry whose callback equals this delegate is removed.
			UnityBase.Event.EvtCallback callback = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 2);
			obj.RemoveEvt(callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Event(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With only self on the stack, Event fires with a null parameter. With one more value,
			// that value is passed through, and callbacks receive it only if it is an
			// EventUtils.EventData.
			if (count == 1)
			{
				UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
				obj.Event(null);
				return 0;
			}
			else if (count == 2)
			{
				UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
				object attachParam = ToLua.ToVarObject(L, 2);
				obj.Event(attachParam);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Event.EvtDataList.Event");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckDirty(IntPtr L)
	{
		try
		{
			// This wrapper and the ones for ClearEDs, ResetData, GiveUp, Dispose and RecycleSelf
			// take only self, which CheckArgsCount enforces.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
			obj.CheckDirty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearEDs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
			obj.ClearEDs();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
			obj.ResetData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GiveUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
			obj.GiveUp();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecycleSelf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 1);
			// This hands the list to EvtDataListPool without emptying it.
			obj.RecycleSelf();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_evting(IntPtr L)
	{
		// o is declared outside try so that the catch can pass the target, possibly null, to
		// toluaL_exception along with a nil-index message.
		object o = null;

		try
		{
			// Unlike CheckObject, ToObject is followed by a plain cast, so a self of the wrong
			// type throws InvalidCastException into the catch.
			o = ToLua.ToObject(L, 1);
			UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)o;
			bool ret = obj.evting;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evting on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasDirty(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)o;
			bool ret = obj.hasDirty;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasDirty on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_evting(IntPtr L)
	{
		object o = null;

		try
		{
			// Writing evting from Lua changes whether RemoveEvt defers removal; setting it true
			// outside Event leaves removed entries cleared in place until CheckDirty runs.
			o = ToLua.ToObject(L, 1);
			UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)o;
			// luaL_checkboolean requires a boolean in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.evting = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evting on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasDirty(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Event.EvtDataList obj = (UnityBase.Event.EvtDataList)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Setting hasDirty to false skips the next CheckDirty scan even if cleared entries
			// remain, and setting it to true forces a scan.
			obj.hasDirty = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasDirty on a nil value");
		}
	}
}
