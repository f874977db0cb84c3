/// <summary>
/// Exposes UnityBase.Event.FetchCtrl to Lua via ToLua and registers it with
/// UnityBase.ObjPool.RecyclableObj as its base. Each callback checks the receiver at stack index 1
/// with CheckObject, converts the remaining Lua values, calls the FetchCtrl member and returns how
/// many results it pushed. OnFetch and Fatch choose their overload from the stack height, while the
/// other methods demand an exact count through CheckArgsCount. Exceptions thrown during a call are
/// caught and passed to toluaL_exception so they reach Lua as errors.
/// </summary>
public class UnityBase_Event_FetchCtrlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Giving RecyclableObj as the base records the C# inheritance in the Lua class, where
		// EvtMgr uses System.Object instead.
		L.BeginClass(typeof(UnityBase.Event.FetchCtrl), typeof(UnityBase.ObjPool.RecyclableObj));
		L.RegFunction("OnFetch", OnFetch);
		L.RegFunction("OffFatch", OffFatch);
		L.RegFunction("Fatch", Fatch);
		L.RegFunction("ClearFetchDatas", ClearFetchDatas);
		L.RegFunction("Clear", Clear);
		L.RegFunction("GiveUp", GiveUp);
		L.RegFunction("ResetData", ResetData);
		// New takes no arguments: FetchCtrl.New() works, while FetchCtrl:New() passes the class
		// table as well and is rejected.
		L.RegFunction("New", _CreateUnityBase_Event_FetchCtrl);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityBase_Event_FetchCtrl(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityBase.Event.FetchCtrl obj = new UnityBase.Event.FetchCtrl();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Event.FetchCtrl.New");
			}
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

			// ctrl:OnFetch(4, fn) gives count 3; ctrl:OnFetch(4, fn, extra) gives count 4 and adds
			// extra, which ToVarObject accepts whatever its Lua type.
			if (count == 3)
			{
				UnityBase.Event.FetchCtrl obj = (UnityBase.Event.FetchCtrl)LuaInterface.ToLua.CheckObject<UnityBase.Event.FetchCtrl>(L, 1);
				// The id is read as a Lua number and truncated by the Int32 cast, so 4.5 becomes
				// 4.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Event.EvtCallbackReturn arg1 = (UnityBase.Event.EvtCallbackReturn)LuaInterface.ToLua.CheckDelegate<UnityBase.Event.EvtCallbackReturn>(L, 3);
				obj.OnFetch(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityBase.Event.FetchCtrl obj = (UnityBase.Event.FetchCtrl)LuaInterface.ToLua.CheckObject<UnityBase.Event.FetchCtrl>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Event.EvtCallbackReturn arg1 = (UnityBase.Event.EvtCallbackReturn)LuaInterface.ToLua.CheckDelegate<UnityBase.Event.EvtCallbackReturn>(L, 3);
				System.Object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				obj.OnFetch(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, for example ctrl:OnFetch(4) with count 2, raises a Lua error
				// naming FetchCtrl.OnFetch.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Event.FetchCtrl.OnFetch");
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
			// Exactly two stack values are allowed: the receiver and the id.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityBase.Event.FetchCtrl obj = (UnityBase.Event.FetchCtrl)LuaInterface.ToLua.CheckObject<UnityBase.Event.FetchCtrl>(L, 1);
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

			// Count 2 calls Fatch with the id alone; count 3 also forwards the value at index 3,
			// unchecked.
			if (count == 2)
			{
				UnityBase.Event.FetchCtrl obj = (UnityBase.Event.FetchCtrl)LuaInterface.ToLua.CheckObject<UnityBase.Event.FetchCtrl>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Object o = obj.Fatch(arg0);
				// Fatch is declared to return System.Object, so Push picks the Lua form from the
				// result's runtime type.
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityBase.Event.FetchCtrl obj = (UnityBase.Event.FetchCtrl)LuaInterface.ToLua.CheckObject<UnityBase.Event.FetchCtrl>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				System.Object o = obj.Fatch(arg0, arg1);
                LuaInterface.ToLua.Push(L, o);
                return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Event.FetchCtrl.Fatch");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearFetchDatas(System.IntPtr L)
	{
		try
		{
			// Like Clear, GiveUp and ResetData below, this takes only the receiver; calling
			// ctrl.ClearFetchDatas() with a dot instead of a colon leaves the stack empty and
			// fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.FetchCtrl obj = (UnityBase.Event.FetchCtrl)LuaInterface.ToLua.CheckObject<UnityBase.Event.FetchCtrl>(L, 1);
			obj.ClearFetchDatas();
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
			UnityBase.Event.FetchCtrl obj = (UnityBase.Event.FetchCtrl)LuaInterface.ToLua.CheckObject<UnityBase.Event.FetchCtrl>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GiveUp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.FetchCtrl obj = (UnityBase.Event.FetchCtrl)LuaInterface.ToLua.CheckObject<UnityBase.Event.FetchCtrl>(L, 1);
			obj.GiveUp();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.FetchCtrl obj = (UnityBase.Event.FetchCtrl)LuaInterface.ToLua.CheckObject<UnityBase.Event.FetchCtrl>(L, 1);
			obj.ResetData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
