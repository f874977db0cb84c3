/// <summary>
/// Binds a PrgCtrl object to ToLua with a zero-argument constructor named New, four instance
/// methods and one static read-only field. Each method callback resolves the instance from slot 1,
/// converts the remaining slots, calls the method, and pushes the PrgCtrl that the method returns,
/// so Lua receives that object as the call's result. SetProgress chooses between two C# overloads
/// by counting the stack slots.
/// </summary>
public class PrgCtrlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PrgCtrl), typeof(System.Object), null);
		L.RegFunction("Show1stUi", new LuaInterface.LuaCSFunction(Show1stUi));
		L.RegFunction("Hide1stUi", new LuaInterface.LuaCSFunction(Hide1stUi));
		L.RegFunction("SetPrgMsg", new LuaInterface.LuaCSFunction(SetPrgMsg));
		L.RegFunction("SetProgress", new LuaInterface.LuaCSFunction(SetProgress));
		// Lua constructs instances with PrgCtrl.New(), which is bound to _CreatePrgCtrl.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreatePrgCtrl));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The null setter leaves g1stUi read-only from Lua; only the getter is bound.
		L.RegVar("g1stUi", new LuaInterface.LuaCSFunction(get_g1stUi), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreatePrgCtrl(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted, so PrgCtrl.New() succeeds while
			// PrgCtrl.New(1) raises the error below.
			if (count == 0)
			{
				PrgCtrl obj = new PrgCtrl();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PrgCtrl.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Show1stUi(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PrgCtrl obj = (PrgCtrl)LuaInterface.ToLua.CheckObject<PrgCtrl>(L, 1);
			// The PrgCtrl returned by Show1stUi is pushed back, so Lua can call further methods
			// directly on that result.
			PrgCtrl o = obj.Show1stUi();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Hide1stUi(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PrgCtrl obj = (PrgCtrl)LuaInterface.ToLua.CheckObject<PrgCtrl>(L, 1);
			PrgCtrl o = obj.Hide1stUi();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetPrgMsg(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PrgCtrl obj = (PrgCtrl)LuaInterface.ToLua.CheckObject<PrgCtrl>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			PrgCtrl o = obj.SetPrgMsg(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetProgress(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The overload is chosen by stack size. p:SetProgress(0.5) fills 2 slots and calls
			// SetProgress(float), while p:SetProgress(0.5, true) fills 3 slots and calls the
			// overload that also takes a bool.
			if (count == 2)
			{
				PrgCtrl obj = (PrgCtrl)LuaInterface.ToLua.CheckObject<PrgCtrl>(L, 1);
				// The Lua number, a double, is narrowed to float here.
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				PrgCtrl o = obj.SetProgress(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				PrgCtrl obj = (PrgCtrl)LuaInterface.ToLua.CheckObject<PrgCtrl>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				PrgCtrl o = obj.SetProgress(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			// Any other slot count, such as a call with no value, ends up here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PrgCtrl.SetProgress");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_g1stUi(System.IntPtr L)
	{
		try
		{
			// g1stUi is static, so nothing is read from the stack; the value is pushed directly
			// with PushSealed.
			LuaInterface.ToLua.PushSealed(L, PrgCtrl.g1stUi);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
