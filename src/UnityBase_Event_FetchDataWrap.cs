/// <summary>
/// Exposes UnityBase.Event.FetchData to Lua via ToLua: two methods, a no-argument constructor, and
/// the fields attachParam and callback as read-write properties. The method callbacks validate the
/// receiver with CheckObject. The property accessors instead fetch it with ToObject and a plain
/// cast, so a nil or wrong-typed receiver shows up as a caught C# exception. Those accessors pass
/// the receiver and a fixed message to toluaL_exception so the error can read as indexing a nil
/// value.
/// </summary>
public class UnityBase_Event_FetchDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityBase.Event.FetchData), typeof(UnityBase.ObjPool.RecyclableObj));
		L.RegFunction("GiveUp", GiveUp);
		L.RegFunction("ResetData", ResetData);
		L.RegFunction("New", _CreateUnityBase_Event_FetchData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar binds a getter and setter pair, so data.attachParam reads the field from Lua and
		// data.attachParam = v writes it.
		L.RegVar("attachParam", get_attachParam, set_attachParam);
		L.RegVar("callback", get_callback, set_callback);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityBase_Event_FetchData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityBase.Event.FetchData obj = new UnityBase.Event.FetchData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Event.FetchData.New");
			}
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
			// GiveUp and ResetData take only the receiver, checked as a FetchData.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityBase.Event.FetchData obj = (UnityBase.Event.FetchData)LuaInterface.ToLua.CheckObject<UnityBase.Event.FetchData>(L, 1);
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
			UnityBase.Event.FetchData obj = (UnityBase.Event.FetchData)LuaInterface.ToLua.CheckObject<UnityBase.Event.FetchData>(L, 1);
			obj.ResetData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_attachParam(System.IntPtr L)
	{
		// o is declared outside the try so the catch can still hand the receiver, null if it was
		// never read, to toluaL_exception.
		object o = null;

		try
		{
			// ToObject does no type check: if index 1 holds nil, o is null and reading
			// obj.attachParam throws, which the catch reports with the nil-index message; a
			// receiver of another type fails at the cast instead.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityBase.Event.FetchData obj = (UnityBase.Event.FetchData)o;
			System.Object ret = obj.attachParam;
			// attachParam is untyped, so Push chooses its Lua form from the runtime value.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attachParam on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_callback(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityBase.Event.FetchData obj = (UnityBase.Event.FetchData)o;
			UnityBase.Event.EvtCallbackReturn ret = obj.callback;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index callback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_attachParam(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityBase.Event.FetchData obj = (UnityBase.Event.FetchData)o;
            // Any Lua value is accepted for attachParam; ToVarObject converts it without checking
            // its type.
            System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
            obj.attachParam = arg0;
			return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attachParam on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_callback(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            UnityBase.Event.FetchData obj = (UnityBase.Event.FetchData)o;
            // Unlike attachParam, callback goes through CheckDelegate, so assigning a value that
            // cannot become an EvtCallbackReturn raises an error before the assignment and leaves
            // the field unchanged.
            UnityBase.Event.EvtCallbackReturn arg0 = (UnityBase.Event.EvtCallbackReturn)LuaInterface.ToLua.CheckDelegate<UnityBase.Event.EvtCallbackReturn>(L, 2);
            obj.callback = arg0;
			return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index callback on a nil value");
        }
    }
}
