/// <summary>
/// Exposes UnityBase.Event.EvtMgr to Lua through the ToLua binding. Register binds each Lua-visible
/// name to a static callback here. Each callback reads its arguments off the Lua stack, converts
/// them to C# types, calls the matching EvtMgr member and pushes any result back. Overloads are
/// told apart by the stack height from lua_gettop, which counts the receiver at index 1 as well as
/// the arguments. Every callback returns the number of values it pushed and hands any C# exception
/// to toluaL_exception so it surfaces in Lua as an error.
/// </summary>
public class UnityBase_Event_EvtMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the Lua class table for EvtMgr with System.Object as its base; the RegFunction
		// calls that follow add to this table until EndClass closes it, so the order BeginClass,
		// registrations, EndClass matters.
		L.BeginClass(typeof(UnityBase.Event.EvtMgr), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("Clear", Clear);
		L.RegFunction("On", On);
		L.RegFunction("Off", Off);
		L.RegFunction("Once", Once);
		L.RegFunction("Event", Event);
		L.RegFunction("GetFreeEvtCtrl", GetFreeEvtCtrl);
		L.RegFunction("GetEvtDataList", GetEvtDataList);
		L.RegFunction("RecycleEvtDataList", RecycleEvtDataList);
		L.RegFunction("OnFetch", OnFetch);
		L.RegFunction("OffFatch", OffFatch);
		L.RegFunction("Fatch", Fatch);
		L.RegFunction("GetFreeFetchCtrl", GetFreeFetchCtrl);
		// The constructor is exposed under the name New and is meant to be called from Lua as
		// EvtMgr.New() with no arguments.
		L.RegFunction("New", _CreateUnityBase_Event_EvtMgr);
		// __tostring is the Lua metamethod, so tostring(mgr) in Lua goes through ToLua's
		// op_ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback handed to native Lua code, which
	/// is why every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityBase_Event_EvtMgr(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only an empty stack constructs: EvtMgr.New() gives count 0, while EvtMgr:New() also
			// passes the class table, gives count 1 and falls into the error branch.
			if (count == 0)
			{
				UnityBase.Event.EvtMgr obj = new UnityBase.Event.EvtMgr();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the new manager, is on the stack.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Event.EvtMgr.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Exactly one stack value, the receiver, is allowed: mgr:Init() passes it, while
			// mgr.Init() passes nothing and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int On(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With colon syntax, mgr:On(7, fn) leaves mgr, 7 and fn on the stack, so count 3
			// selects the two-argument overload; mgr:On(7, fn, extra) gives count 4 and also
			// passes extra.
			if (count == 3)
			{
				UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
				// luaL_checknumber raises a Lua error for a non-number, and the cast to Int32
				// drops any fraction, so 7.9 arrives as 7.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// CheckDelegate turns the value at index 3 into an EvtCallback and raises a Lua
				// error if it cannot be converted.
				UnityBase.Event.EvtCallback arg1 = (UnityBase.Event.EvtCallback)LuaInterface.ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 3);
				UnityBase.Event.EvtData o = obj.On(arg0, arg1);
				// The EvtData returned by On is pushed back as a C# object reference, so Lua can
				// hold on to it.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Event.EvtCallback arg1 = (UnityBase.Event.EvtCallback)LuaInterface.ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 3);
				// ToVarObject accepts any Lua value for the extra parameter without a type check,
				// so it reaches On as a plain System.Object.
				System.Object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				UnityBase.Event.EvtData o = obj.On(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other stack height, such as mgr:On(7) with count 2, ends here with a Lua
				// error naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Event.EvtMgr.On");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Off(System.IntPtr L)
	{
		try
		{
			// Off has a single form of three stack values: the receiver, the integer id and the
			// EvtCallback; there is no form taking the extra parameter that On accepts.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityBase.Event.EvtCallback arg1 = (UnityBase.Event.EvtCallback)LuaInterface.ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 3);
			obj.Off(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Once(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Same dispatch as On: count 3 passes the id and callback, count 4 adds the extra
			// parameter, and the EvtData result is pushed back either way.
			if (count == 3)
			{
				UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Event.EvtCallback arg1 = (UnityBase.Event.EvtCallback)LuaInterface.ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 3);
				UnityBase.Event.EvtData o = obj.Once(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Event.EvtCallback arg1 = (UnityBase.Event.EvtCallback)LuaInterface.ToLua.CheckDelegate<UnityBase.Event.EvtCallback>(L, 3);
				System.Object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				UnityBase.Event.EvtData o = obj.Once(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Event.EvtMgr.Once");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Event(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// mgr:Event(3) gives count 2 and calls Event with only the id; mgr:Event(3, data)
			// gives count 3 and forwards data as converted by ToVarObject.
			if (count == 2)
			{
				UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.Event(arg0);
				// Event produces nothing for Lua, so both branches push no values and return 0.
				return 0;
			}
			else if (count == 3)
			{
				UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				obj.Event(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Event.EvtMgr.Event");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFreeEvtCtrl(System.IntPtr L)
	{
		try
		{
			// Takes only the receiver and pushes back the EvtCtrl that the manager returns.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
			UnityBase.Event.EvtCtrl o = obj.GetFreeEvtCtrl();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEvtDataList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
			UnityBase.Event.EvtDataList o = obj.GetEvtDataList();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RecycleEvtDataList(System.IntPtr L)
	{
		try
		{
			// Two stack values are required: the receiver and an EvtDataList; CheckObject rejects
			// a value of another type at index 2 with a Lua error before the manager is called.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
			UnityBase.Event.EvtDataList arg0 = (UnityBase.Event.EvtDataList)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtDataList>(L, 2);
			obj.RecycleEvtDataList(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnFetch(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Here the callback is converted as an EvtCallbackReturn rather than an EvtCallback;
			// as with On, count 3 or 4 picks the form without or with the extra parameter, but
			// nothing is pushed back.
			if (count == 3)
			{
				UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Event.EvtCallbackReturn arg1 = (UnityBase.Event.EvtCallbackReturn)LuaInterface.ToLua.CheckDelegate<UnityBase.Event.EvtCallbackReturn>(L, 3);
				obj.OnFetch(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Event.EvtCallbackReturn arg1 = (UnityBase.Event.EvtCallbackReturn)LuaInterface.ToLua.CheckDelegate<UnityBase.Event.EvtCallbackReturn>(L, 3);
				System.Object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				obj.OnFetch(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Event.EvtMgr.OnFetch");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OffFatch(System.IntPtr L)
	{
		try
		{
			// Unlike Off, only the receiver and the integer id are read; no callback is passed.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.OffFatch(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Fatch(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// mgr:Fatch(2) gives count 2 and calls the one-argument form; mgr:Fatch(2, arg) gives
			// count 3 and passes arg along.
			if (count == 2)
			{
				UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Object o = obj.Fatch(arg0);
				// The result is typed System.Object, so ToLua.Push is used, letting the value's
				// runtime type decide its Lua form instead of always wrapping it as an object.
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				System.Object o = obj.Fatch(arg0, arg1);
                LuaInterface.ToLua.Push(L, o);
                return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Event.EvtMgr.Fatch");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFreeFetchCtrl(System.IntPtr L)
	{
		try
		{
			// Takes only the receiver and pushes back the FetchCtrl that the manager returns.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.EvtMgr obj = (UnityBase.Event.EvtMgr)LuaInterface.ToLua.CheckObject<UnityBase.Event.EvtMgr>(L, 1);
			UnityBase.Event.FetchCtrl o = obj.GetFreeFetchCtrl();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

}
