/*
 * Exposes EvtData to Lua through ToLua. Register declares it as a subclass of RecyclableObj and
 * binds its three methods, a no-argument constructor and accessors for its fields. Each wrapper
 * takes self from stack slot 1, calls the C# member, pushes any result and returns the number of
 * values it pushed. Exceptions are caught and passed to toluaL_exception. isClear is registered
 * with a getter only, so Lua can read it but not assign it.
 */
using System;
using LuaInterface;

public class UnityBase_Event_EvtDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityBase.Event.EvtData), typeof(UnityBase.ObjPool.RecyclableObj), null);
		L.RegFunction("Clear", new LuaCSFunction(Clear));
		L.RegFunction("GiveUp", new LuaCSFunction(GiveUp));
		L.RegFunction("ResetData", new LuaCSFunction(ResetData));
		L.RegFunction("New", new LuaCSFunction(_CreateUnityBase_Event_EvtData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("callback", new LuaCSFunction(get_callback), new LuaCSFunction(set_callback));
		L.RegVar("attachParam", new LuaCSFunction(get_attachParam), new LuaCSFunction(set_attachParam));
		L.RegVar("once", new LuaCSFunction(get_once), new LuaCSFunction(set_once));
		// The null setter makes isClear read-only from Lua; its value reflects whether callback is
		// null.
		L.RegVar("isClear", new LuaCSFunction(get_isClear), null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityBase_Event_EvtData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// New builds the EvtData with its constructor, not through the Get call that
				// AddEvt uses.
				UnityBase.Event.EvtData obj = new UnityBase.Event.EvtData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Event.EvtData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Clear only nulls the fields. The entry stays in any EvtDataList holding it, and that
			// list's next Event marks it dirty so CheckDirty removes it.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtData obj = (UnityBase.Event.EvtData)ToLua.CheckObject<UnityBase.Event.EvtData>(L, 1);
			obj.Clear();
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
			UnityBase.Event.EvtData obj = (UnityBase.Event.EvtData)ToLua.CheckObject<UnityBase.Event.EvtData>(L, 1);
			// GiveUp clears and recycles the entry, and a list still holding it treats it as a
			// cleared entry on its next Event.
			obj.GiveUp();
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
			UnityBase.Event.EvtData obj = (UnityBase.Event.EvtData)ToLua.CheckObject<UnityBase.Event.EvtData>(L, 1);
			// ResetData only calls Recycle and leaves callback, attachParam and once as they were.
			obj.ResetData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_callback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Event.EvtData obj = (UnityBase.Event.EvtData)o;
			UnityBase.Event.EvtCallback ret = obj.callback;
			// The cast to Delegate selects the delegate overload of ToLua.Push.
			ToLua.Push(L, (Delegate)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attachParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Event.EvtData obj = (UnityBase.Event.EvtData)o;
			object ret = obj.attachParam;
			// attachParam is pushed as a plain object, whatever type was stored.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attachParam on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_once(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Event.EvtData obj = (UnityBase.Event.EvtData)o;
			bool ret = obj.once;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index once on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isClear(IntPtr L)
	{
		object o = null;

		try
		{
			// o is kept outside try so the catch can report it with the nil-index message.
			o = ToLua.ToObject(L, 1);
			UnityBase.Event.EvtData obj = (UnityBase.Event.EvtData)o;
			bool ret = obj.isClear;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_callback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Event.EvtData obj = (UnityBase.Event.EvtData)o;
			// CheckDelegate converts the Lua value in slot 2 to an EvtCallback, and assigning one
			// to a cleared entry makes isClear false again.
			UnityBase.Event.EvtCallback arg0 = (UnityBase.Event.EvtCallback)ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 2);
			obj.callback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attachParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Event.EvtData obj = (UnityBase.Event.EvtData)o;
			// Any Lua value is stored as it is; EvtDataList.Event passes callbacks its own
			// argument, not this field.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.attachParam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attachParam on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_once(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Event.EvtData obj = (UnityBase.Event.EvtData)o;
			// A change to once takes effect on the next Event, where a true value clears the entry
			// after its next call.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.once = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index once on a nil value");
		}
	}
}
