/*
 * Makes a UnityBase.Res.Op.ResOpCtrl usable from Lua scripts through the ToLua binding layer.
 * Register builds a Lua class table whose names point at the static callbacks below. Each callback
 * reads its arguments from the Lua stack, with self at index 1, and checks their count and types.
 * It then calls the matching ResOpCtrl member, pushes any result and returns how many values it
 * pushed. Every C# exception is caught and turned into a Lua error, and all property accessors
 * share one getter/setter pattern, with three flags exposed read-only.
 */
using System;
using LuaInterface;

public class UnityBase_Res_Op_ResOpCtrlWrap
{
	/// <summary>
	/// This must run against the LuaState before any Lua code uses the class. Registrations only
	/// count between BeginClass and EndClass, so any new member has to go between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares System.Object as the base, so Lua lookups for names not registered here are
		// resolved against what is registered for System.Object.
		L.BeginClass(typeof(UnityBase.Res.Op.ResOpCtrl), typeof(System.Object));
		L.RegFunction("GetLocalFullPath", GetLocalFullPath);
		L.RegFunction("IsLocalFileExist", IsLocalFileExist);
		L.RegFunction("AddLocalFile", AddLocalFile);
		L.RegFunction("GetDataFullPath", GetDataFullPath);
		L.RegFunction("IsDataFileExist", IsDataFileExist);
		L.RegFunction("GetWebFullPath", GetWebFullPath);
		L.RegFunction("Check", Check);
		L.RegFunction("AddOpData", AddOpData);
		L.RegFunction("RemoveOpData", RemoveOpData);
		L.RegFunction("WaitForOp", WaitForOp);
		L.RegFunction("TryNextOpData", TryNextOpData);
		L.RegFunction("DoResOp", DoResOp);
		L.RegFunction("GetResOp", GetResOp);
		L.RegFunction("AddOp", AddOp);
		L.RegFunction("GetOpFullPath", GetOpFullPath);
		L.RegFunction("GetDynAddPath", GetDynAddPath);
		L.RegFunction("CheckLoadSrc", CheckLoadSrc);
		L.RegFunction("GetLoader", GetLoader);
		L.RegFunction("SetAbManifest", SetAbManifest);
		L.RegFunction("GetAbDepends", GetAbDepends);
		L.RegFunction("needSave", needSave);
		L.RegFunction("CheckSaveSrc", CheckSaveSrc);
		L.RegFunction("GetSaver", GetSaver);
		// Lua calls New with a dot, as ResOpCtrl.New(), which leaves zero arguments on the stack;
		// the constructor callback accepts only that form.
		L.RegFunction("New", _CreateUnityBase_Res_Op_ResOpCtrl);
		// Binds the __tostring metamethod, so tostring(ctrl) in Lua returns the object's C#
		// ToString text.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so a Lua read or write such as
		// ctrl.maxLoadingNum = 4 runs the get_ or set_ callback instead of touching a table field.
		L.RegVar("localPathBase", get_localPathBase, set_localPathBase);
		// A null setter makes hasLocalBase, hasDataBase and hasWebBase read-only from Lua, because
		// an assignment finds no setter to call.
		L.RegVar("hasLocalBase", get_hasLocalBase, null);
		L.RegVar("localPathLoadPre", get_localPathLoadPre, set_localPathLoadPre);
		L.RegVar("localFileDic", get_localFileDic, set_localFileDic);
		L.RegVar("dataPathBase", get_dataPathBase, set_dataPathBase);
		L.RegVar("hasDataBase", get_hasDataBase, null);
		L.RegVar("dataPathLoadPre", get_dataPathLoadPre, set_dataPathLoadPre);
		L.RegVar("webPathBase", get_webPathBase, set_webPathBase);
		L.RegVar("hasWebBase", get_hasWebBase, null);
		L.RegVar("defaultLoadSync", get_defaultLoadSync, set_defaultLoadSync);
		L.RegVar("maxLoadingNum", get_maxLoadingNum, set_maxLoadingNum);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the AOT-compiled runtime hand this static method to Lua as a native
	/// function pointer; every callback in the class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityBase_Res_Op_ResOpCtrl(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack. ResOpCtrl.New() gives 0 and
			// builds an object, while ResOpCtrl:New() also passes the class table, gives 1 and
			// falls through to the error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityBase.Res.Op.ResOpCtrl obj = new UnityBase.Res.Op.ResOpCtrl();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this text; the int it returns only satisfies
				// the callback signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Res.Op.ResOpCtrl.New");
			}
		}
		catch(Exception e)
		{
			// Converts any exception from the constructor into a Lua error, so it does not unwind
			// through the native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocalFullPath(IntPtr L)
	{
		try
		{
			// Exactly two values are required, self and the string, as in
			// ctrl:GetLocalFullPath(s). A dot call without self leaves only one value and is
			// rejected here before any work is done.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error unless index 1 holds a ResOpCtrl, so obj has the
			// right type before the member call.
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String o = obj.GetLocalFullPath(arg0);
			// Pushes the single string result; returning 1 tells Lua that the call leaves one
			// value.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsLocalFileExist(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Boolean o = obj.IsLocalFileExist(arg0);
			// The C# bool becomes a Lua boolean, so Lua code can test the result directly in an
			// if.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddLocalFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// The ResOpCtrl that AddLocalFile returns is pushed back as the call's result; whether
			// it is the same object as self is decided inside ResOpCtrl.
			UnityBase.Res.Op.ResOpCtrl o = obj.AddLocalFile(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDataFullPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// GetDataFullPath follows the same shape as GetLocalFullPath: one string in, one
			// string out.
			System.String o = obj.GetDataFullPath(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDataFileExist(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// Same check-and-push steps as IsLocalFileExist, but it calls the data-path variant.
			System.Boolean o = obj.IsDataFileExist(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWebFullPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// GetWebFullPath is the third path resolver with this shape, next to the local and
			// data ones; each turns the given string into the string that ResOpCtrl builds from
			// it.
			System.String o = obj.GetWebFullPath(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Check(IntPtr L)
	{
		try
		{
			// Check takes only self, so the required count is 1. It produces nothing, which is why
			// the callback returns 0.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			obj.Check();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddOpData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			// The second argument must be a ResOpData object. A wrong type raises a Lua error
			// here, before AddOpData sees it.
			UnityBase.Res.Op.ResOpData arg0 = (UnityBase.Res.Op.ResOpData)ToLua.CheckObject<UnityBase.Res.Op.ResOpData>(L, 2);
			obj.AddOpData(arg0);
			// Returning 0 means the Lua caller gets no values back from AddOpData.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveOpData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			// RemoveOpData takes the same ResOpData argument as AddOpData and also returns nothing
			// to Lua.
			UnityBase.Res.Op.ResOpData arg0 = (UnityBase.Res.Op.ResOpData)ToLua.CheckObject<UnityBase.Res.Op.ResOpData>(L, 2);
			obj.RemoveOpData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WaitForOp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			// WaitForOp takes a ResOpData like the other op-data calls. Any exception it throws is
			// reported to Lua through the catch below.
			UnityBase.Res.Op.ResOpData arg0 = (UnityBase.Res.Op.ResOpData)ToLua.CheckObject<UnityBase.Res.Op.ResOpData>(L, 2);
			obj.WaitForOp(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryNextOpData(IntPtr L)
	{
		try
		{
			// TryNextOpData takes no argument besides self, so exactly one stack value is
			// expected.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			obj.TryNextOpData();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoResOp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			// DoResOp takes a ResOpData and pushes nothing, like AddOpData and RemoveOpData.
			UnityBase.Res.Op.ResOpData arg0 = (UnityBase.Res.Op.ResOpData)ToLua.CheckObject<UnityBase.Res.Op.ResOpData>(L, 2);
			obj.DoResOp(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResOp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			// CheckMonoType expects a System.Type object at index 2, for example one obtained with
			// typeof on the Lua side, rather than a type-name string.
			System.Type arg0 = ToLua.CheckMonoType(L, 2);
			UnityBase.Res.Op.ResOp o = obj.GetResOp(arg0);
			// The ResOp that GetResOp finds for that type is pushed as the only return value.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddOp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			// AddOp accepts a ResOp object, the same type that GetResOp returns.
			UnityBase.Res.Op.ResOp arg0 = (UnityBase.Res.Op.ResOp)ToLua.CheckObject<UnityBase.Res.Op.ResOp>(L, 2);
			obj.AddOp(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOpFullPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			// Unlike the string-based path methods, GetOpFullPath takes a ResOpData object and
			// returns the path as a string.
			UnityBase.Res.Op.ResOpData arg0 = (UnityBase.Res.Op.ResOpData)ToLua.CheckObject<UnityBase.Res.Op.ResOpData>(L, 2);
			System.String o = obj.GetOpFullPath(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDynAddPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			// GetDynAddPath takes a ResLoadData object rather than a string, and its string result
			// is pushed the same way as the other path methods.
			UnityBase.Res.Op.ResLoadData arg0 = (UnityBase.Res.Op.ResLoadData)ToLua.CheckObject<UnityBase.Res.Op.ResLoadData>(L, 2);
			System.String o = obj.GetDynAddPath(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckLoadSrc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			UnityBase.Res.Op.ResLoadData arg0 = (UnityBase.Res.Op.ResLoadData)ToLua.CheckObject<UnityBase.Res.Op.ResLoadData>(L, 2);
			// CheckLoadSrc takes a ResLoadData object and returns nothing, so no value is pushed.
			obj.CheckLoadSrc(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLoader(IntPtr L)
	{
		try
		{
			// GetLoader has two overloads, and the callback picks one only by argument count.
			// ctrl:GetLoader(loadData) gives 2 and uses the ResLoadData overload, while
			// ctrl:GetLoader(resData, true) gives 3 and uses the ResData, bool overload; any other
			// count reaches the error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
				UnityBase.Res.Op.ResLoadData arg0 = (UnityBase.Res.Op.ResLoadData)ToLua.CheckObject<UnityBase.Res.Op.ResLoadData>(L, 2);
				UnityBase.Res.Op.ResOp o = obj.GetLoader(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
				// Because the choice is made by count alone, index 2 is checked only as ResData
				// here. A value that is not a ResData raises a type error instead of trying the
				// other overload.
				UnityBase.Res.ResData arg0 = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 2);
				// luaL_checkboolean requires a Lua boolean at index 3 and raises a Lua error
				// otherwise.
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				UnityBase.Res.Op.ResOp o = obj.GetLoader(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.Op.ResOpCtrl.GetLoader");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAbManifest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			// SetAbManifest takes an AbData object and pushes nothing back.
			UnityBase.Res.AbData arg0 = (UnityBase.Res.AbData)ToLua.CheckObject<UnityBase.Res.AbData>(L, 2);
			obj.SetAbManifest(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAbDepends(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			UnityBase.Res.ResData arg0 = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 2);
			System.String[] o = obj.GetAbDepends(arg0);
			// The string array is pushed as one value, so Lua receives a single array result
			// rather than one return value per string.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int needSave(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			UnityBase.Res.Op.ResLoadData arg0 = (UnityBase.Res.Op.ResLoadData)ToLua.CheckObject<UnityBase.Res.Op.ResLoadData>(L, 2);
			// needSave takes a ResLoadData, like GetLoader's two-argument form, and its bool
			// result is pushed as a Lua boolean.
			System.Boolean o = obj.needSave(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckSaveSrc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			// CheckSaveSrc takes a ResWriteData, the same argument type as GetSaver, and returns
			// nothing to Lua.
			UnityBase.Res.Op.ResWriteData arg0 = (UnityBase.Res.Op.ResWriteData)ToLua.CheckObject<UnityBase.Res.Op.ResWriteData>(L, 2);
			obj.CheckSaveSrc(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSaver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 1);
			UnityBase.Res.Op.ResWriteData arg0 = (UnityBase.Res.Op.ResWriteData)ToLua.CheckObject<UnityBase.Res.Op.ResWriteData>(L, 2);
			// GetSaver returns a ResOp, just as GetLoader does, and it is pushed as the single
			// result.
			UnityBase.Res.Op.ResOp o = obj.GetSaver(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_localPathBase(IntPtr L)
	{
		// o is declared outside the try block so that the catch can still pass it to
		// toluaL_exception.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the method callbacks. A nil self
			// gives null, so the field read throws and the catch reports it.
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.String ret = obj.localPathBase;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Passing o together with this text lets the Lua error name the field when self is
			// nil, instead of showing only a bare null-reference message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localPathBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasLocalBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.Boolean ret = obj.hasLocalBase;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasLocalBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_localPathLoadPre(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.String ret = obj.localPathLoadPre;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localPathLoadPre on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_localFileDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.Collections.Generic.Dictionary<System.String,System.Boolean> ret = obj.localFileDic;
			// PushSealed pushes the Dictionary<string,bool> object under its own exact type, so
			// Lua receives it as an object, not as a Lua table.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localFileDic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dataPathBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.String ret = obj.dataPathBase;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataPathBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasDataBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.Boolean ret = obj.hasDataBase;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasDataBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dataPathLoadPre(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.String ret = obj.dataPathLoadPre;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataPathLoadPre on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_webPathBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.String ret = obj.webPathBase;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index webPathBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasWebBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.Boolean ret = obj.hasWebBase;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasWebBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultLoadSync(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			// Same getter pattern as the others; Lua receives the flag as a boolean.
			System.Boolean ret = obj.defaultLoadSync;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultLoadSync on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxLoadingNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.Int32 ret = obj.maxLoadingNum;
			// maxLoadingNum goes to Lua as an integer value.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxLoadingNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_localPathBase(IntPtr L)
	{
		object o = null;

		try
		{
			// In a setter, index 1 is the object being assigned to and index 2 is the new value;
			// here the object is fetched first without a type check.
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			// CheckString validates the value at index 2 before it is stored in localPathBase.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.localPathBase = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localPathBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_localPathLoadPre(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.localPathLoadPre = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localPathLoadPre on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_localFileDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			// This expects a Dictionary<string,bool> object at index 2, such as one read earlier
			// from localFileDic, and raises a type error for any other object type.
			System.Collections.Generic.Dictionary<System.String,System.Boolean> arg0 = (System.Collections.Generic.Dictionary<System.String,System.Boolean>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.String,System.Boolean>));
			obj.localFileDic = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localFileDic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dataPathBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			// dataPathBase is writable from Lua, but hasDataBase has no setter and can only be
			// read.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.dataPathBase = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataPathBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dataPathLoadPre(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.dataPathLoadPre = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataPathLoadPre on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_webPathBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			// webPathBase is written the same way as the other path bases.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.webPathBase = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index webPathBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defaultLoadSync(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			// luaL_checkboolean rejects anything that is not a Lua boolean, so a number such as 1
			// cannot be used to set defaultLoadSync.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.defaultLoadSync = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultLoadSync on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxLoadingNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResOpCtrl obj = (UnityBase.Res.Op.ResOpCtrl)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 2.9 stores
			// 2 and -1.5 stores -1.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.maxLoadingNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxLoadingNum on a nil value");
		}
	}
}
