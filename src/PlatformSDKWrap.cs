/// <summary>
/// Lets Lua scripts drive a PlatformSDK component through a ToLua state. Register declares the
/// class, its base type, each callable method and each readable and writable field, and every other
/// method is a static callback that Lua runs with a raw stack pointer. Each method callback checks
/// the exact argument count and resolves the instance from stack slot 1. It then converts the
/// remaining slots in order into C# values, forwards the call, and returns how many values it
/// pushed back. The field accessors read or write one PlatformSDK field, using slot 1 for the
/// instance and slot 2 for the new value. Any exception is caught and handed to toluaL_exception so
/// it does not escape into native Lua code.
/// </summary>
public class PlatformSDKWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the registration scope that the RegFunction and RegVar calls below
		// fill, and it names MonoSingleton<PlatformSDK> as the base type on the Lua side.
		L.BeginClass(typeof(PlatformSDK), typeof(MonoSingleton<PlatformSDK>), null);
		// The string is the name Lua code calls, and it need not match the C# member: "__eq" is
		// bound to op_Equality, while "exit" keeps the lowercase C# name.
		L.RegFunction("InitSDK", new LuaInterface.LuaCSFunction(InitSDK));
		L.RegFunction("Login", new LuaInterface.LuaCSFunction(Login));
		L.RegFunction("EnterGame", new LuaInterface.LuaCSFunction(EnterGame));
		L.RegFunction("UpdateRole", new LuaInterface.LuaCSFunction(UpdateRole));
		L.RegFunction("Pay", new LuaInterface.LuaCSFunction(Pay));
		L.RegFunction("SwitchLogin", new LuaInterface.LuaCSFunction(SwitchLogin));
		L.RegFunction("Logout", new LuaInterface.LuaCSFunction(Logout));
		L.RegFunction("exit", new LuaInterface.LuaCSFunction(exit));
		// The On* result handlers are registered like the request methods, so Lua can also call
		// them directly with one string argument.
		L.RegFunction("OnInitResult", new LuaInterface.LuaCSFunction(OnInitResult));
		L.RegFunction("OnLoginResult", new LuaInterface.LuaCSFunction(OnLoginResult));
		L.RegFunction("OnSwitchLogin", new LuaInterface.LuaCSFunction(OnSwitchLogin));
		L.RegFunction("OnLogout", new LuaInterface.LuaCSFunction(OnLogout));
		L.RegFunction("OnPayResult", new LuaInterface.LuaCSFunction(OnPayResult));
		L.RegFunction("OnExit", new LuaInterface.LuaCSFunction(OnExit));
		L.RegFunction("GetNetWorkType", new LuaInterface.LuaCSFunction(GetNetWorkType));
		// __eq is the metamethod Lua consults for ==, so comparing two wrapped objects runs
		// op_Equality instead of comparing userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Passing both a getter and a setter makes the field readable as sdk.userId and assignable
		// as sdk.userId = v; all nine fields registered here are writable from Lua.
		L.RegVar("userId", new LuaInterface.LuaCSFunction(get_userId), new LuaInterface.LuaCSFunction(set_userId));
		L.RegVar("token", new LuaInterface.LuaCSFunction(get_token), new LuaInterface.LuaCSFunction(set_token));
		L.RegVar("userName", new LuaInterface.LuaCSFunction(get_userName), new LuaInterface.LuaCSFunction(set_userName));
		L.RegVar("hasAdult", new LuaInterface.LuaCSFunction(get_hasAdult), new LuaInterface.LuaCSFunction(set_hasAdult));
		L.RegVar("userAge", new LuaInterface.LuaCSFunction(get_userAge), new LuaInterface.LuaCSFunction(set_userAge));
		L.RegVar("netType", new LuaInterface.LuaCSFunction(get_netType), new LuaInterface.LuaCSFunction(set_netType));
		L.RegVar("connected", new LuaInterface.LuaCSFunction(get_connected), new LuaInterface.LuaCSFunction(set_connected));
		L.RegVar("wifiName", new LuaInterface.LuaCSFunction(get_wifiName), new LuaInterface.LuaCSFunction(set_wifiName));
		L.RegVar("isInit", new LuaInterface.LuaCSFunction(get_isInit), new LuaInterface.LuaCSFunction(set_isInit));
		// EndClass closes the scope opened by BeginClass, so every registration for PlatformSDK
		// has to sit between the two calls.
		L.EndClass();
	}

	/// <summary>
	/// AOT platforms such as IL2CPP need this attribute before a static method can be handed to
	/// native Lua as a function pointer, which is why each callback in the class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitSDK(System.IntPtr L)
	{
		try
		{
			// Only one stack slot is accepted, the instance that Lua's colon call sdk:InitSDK()
			// supplies. A dot call without the instance, or any extra argument, fails this check
			// before the SDK is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject validates that slot 1 really holds a PlatformSDK, so the cast that
			// follows cannot fail on a wrong type.
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			obj.InitSDK();
			// Returning 0 tells Lua that nothing was pushed, so sdk:InitSDK() evaluates to no
			// values.
			return 0;
		}
		catch(System.Exception e)
		{
			// The return value of toluaL_exception becomes this callback's result, after it has
			// turned e into a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Login(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			obj.Login();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EnterGame(System.IntPtr L)
	{
		try
		{
			// Nine slots are required: the instance plus eight arguments. Slot n feeds arg(n-2),
			// so Lua must pass them in exactly the C# parameter order, for example
			// sdk:EnterGame(1, "a", "b", "c", 2, 3, 4, "d").
			LuaInterface.ToLua.CheckArgsCount(L, 9);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 12.9
			// arrives as 12 and -1.5 as -1. A value that is not a number raises a Lua error before
			// EnterGame runs.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			string arg3 = LuaInterface.ToLua.CheckString(L, 5);
			int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
			string arg7 = LuaInterface.ToLua.CheckString(L, 9);
			// All eight slots are converted before this call, so a bad value in any slot stops the
			// whole call instead of invoking EnterGame with partial data.
			obj.EnterGame(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateRole(System.IntPtr L)
	{
		try
		{
			// Uses the same nine-slot layout and the same per-slot conversions as EnterGame: ints
			// in slots 2, 6, 7 and 8, and strings in slots 3, 4, 5 and 9.
			LuaInterface.ToLua.CheckArgsCount(L, 9);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			string arg3 = LuaInterface.ToLua.CheckString(L, 5);
			int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
			string arg7 = LuaInterface.ToLua.CheckString(L, 9);
			obj.UpdateRole(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Pay(System.IntPtr L)
	{
		try
		{
			// Sixteen slots are required: the instance plus fifteen arguments mixing strings and
			// ints. Slot n again feeds arg(n-2), so slot 14 becomes arg12, and swapping two
			// same-typed values in Lua goes undetected.
			LuaInterface.ToLua.CheckArgsCount(L, 16);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			// The int slots truncate like those in EnterGame, so a value passed as 6.0 arrives as
			// 6, but one passed as 0.99 arrives as 0.
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			string arg5 = LuaInterface.ToLua.CheckString(L, 7);
			int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
			int arg7 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
			int arg8 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
			string arg9 = LuaInterface.ToLua.CheckString(L, 11);
			string arg10 = LuaInterface.ToLua.CheckString(L, 12);
			string arg11 = LuaInterface.ToLua.CheckString(L, 13);
			int arg12 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 14);
			int arg13 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 15);
			string arg14 = LuaInterface.ToLua.CheckString(L, 16);
			// The fifteen values are forwarded in slot order only after every conversion has
			// succeeded.
			obj.Pay(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SwitchLogin(System.IntPtr L)
	{
		try
		{
			// Instance only; any argument beyond the instance fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			obj.SwitchLogin();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Logout(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			obj.Logout();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int exit(System.IntPtr L)
	{
		try
		{
			// Instance only; the Lua name "exit" matches this lowercase C# method.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			obj.exit();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnInitResult(System.IntPtr L)
	{
		try
		{
			// Two slots: the instance and one string payload in slot 2, which is passed to
			// OnInitResult unchanged.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OnInitResult(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnLoginResult(System.IntPtr L)
	{
		try
		{
			// Same two-slot shape as OnInitResult: the instance, then a single string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OnLoginResult(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnSwitchLogin(System.IntPtr L)
	{
		try
		{
			// Same two-slot shape as OnInitResult.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OnSwitchLogin(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnLogout(System.IntPtr L)
	{
		try
		{
			// Same two-slot shape as OnInitResult.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OnLogout(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPayResult(System.IntPtr L)
	{
		try
		{
			// Same two-slot shape as OnInitResult; the payload string is forwarded as it is.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OnPayResult(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnExit(System.IntPtr L)
	{
		try
		{
			// Same two-slot shape as OnInitResult.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OnExit(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetNetWorkType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PlatformSDK obj = (PlatformSDK)LuaInterface.ToLua.CheckObject<PlatformSDK>(L, 1);
			obj.GetNetWorkType();
			// Nothing is pushed, so a Lua caller gets no return value from sdk:GetNetWorkType().
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either slot may hold nil and simply
			// becomes null. The cast to UnityEngine.Object makes the comparison below use Unity's
			// overloaded == rather than reference equality.
			UnityEngine.Object obj1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's == makes two references to the same object compare true, and it treats a
			// destroyed object as equal to null.
			bool o = obj1 == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Exactly one value, the boolean pushed above, is returned to Lua.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_userId(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever ToObject resolved, possibly
		// null, to toluaL_exception together with the nil-index message.
		object o = null;
		try
		{
			// ToObject performs no type check. If slot 1 is nil, o is null, the cast keeps it
			// null, and reading the field throws into the catch below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			string ret = ((PlatformSDK)o).userId;
			// The field's value becomes the single result of the indexing expression sdk.userId.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index userId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_token(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			string ret = ((PlatformSDK)o).token;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_userName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			string ret = ((PlatformSDK)o).userName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index userName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hasAdult(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The int fields are pushed with lua_pushinteger, so Lua reads them as plain numbers.
			int ret = ((PlatformSDK)o).hasAdult;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasAdult on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_userAge(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Same pattern as hasAdult: the int is pushed as one Lua number.
			int ret = ((PlatformSDK)o).userAge;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index userAge on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_netType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Same pattern as hasAdult: the int is pushed as one Lua number.
			int ret = ((PlatformSDK)o).netType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index netType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_connected(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// connected is an int rather than a bool, so Lua receives a number here, not true or
			// false.
			int ret = ((PlatformSDK)o).connected;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index connected on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_wifiName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			string ret = ((PlatformSDK)o).wifiName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index wifiName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isInit(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// isInit is the only field pushed as a Lua boolean.
			bool ret = ((PlatformSDK)o).isInit;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isInit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_userId(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Setters do not check the argument count. Slot 1 is the instance and slot 2 the
			// assigned value, so sdk.userId = "x" arrives as those two slots.
			o = LuaInterface.ToLua.ToObject(L, 1);
			PlatformSDK obj = (PlatformSDK)o;
			// The new value is converted before the assignment, so a failed conversion leaves the
			// field unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.userId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index userId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_token(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PlatformSDK obj = (PlatformSDK)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.token = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_userName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PlatformSDK obj = (PlatformSDK)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.userName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index userName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hasAdult(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PlatformSDK obj = (PlatformSDK)o;
			// The value truncates toward zero like the method arguments, so assigning 17.8 stores
			// 17.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.hasAdult = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasAdult on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_userAge(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PlatformSDK obj = (PlatformSDK)o;
			// Same truncation as hasAdult, so assigning 30.5 stores 30.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.userAge = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index userAge on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_netType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PlatformSDK obj = (PlatformSDK)o;
			// Same truncation as hasAdult.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.netType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index netType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_connected(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PlatformSDK obj = (PlatformSDK)o;
			// connected is assigned a truncated number, so assigning true from Lua fails in
			// luaL_checknumber instead of storing 1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.connected = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index connected on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_wifiName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PlatformSDK obj = (PlatformSDK)o;
			// The string in slot 2 is converted by CheckString before it is stored.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.wifiName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index wifiName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isInit(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PlatformSDK obj = (PlatformSDK)o;
			// isInit is the only field converted with luaL_checkboolean; every other int field
			// goes through luaL_checknumber.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isInit = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isInit on a nil value");
		}
	}
}
