/*
 * Exposes UnityBase.Res.ResData to Lua through ToLua. Register declares the class on a LuaState
 * with its methods, a zero-argument constructor, a __tostring metamethod and read-only properties,
 * and every other static method is a native callback that Lua invokes. Each callback reads its
 * ResData receiver from stack slot 1, the self of a colon call, converts the remaining slots,
 * forwards them to the ResData member of the same name and pushes any result. Overloads are picked
 * by argument count, and Load also picks by runtime slot types. Each callback catches C#
 * exceptions and returns them to Lua as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state: every member is static and acts only on the Lua state pointer it is handed, so
/// the same callbacks serve any LuaState they are registered on.
/// </summary>
public class UnityBase_Res_ResDataWrap
{
	/// <summary>
	/// BeginClass opens the class table that every later RegFunction and RegVar call fills, and
	/// EndClass closes it, so any new member must be registered between those two calls. The second
	/// BeginClass argument names System.Object as the base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityBase.Res.ResData), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("PreLoad", PreLoad);
		L.RegFunction("UnPreLoad", UnPreLoad);
		L.RegFunction("ScenePreLoad", ScenePreLoad);
		L.RegFunction("UnScenePreLoad", UnScenePreLoad);
		L.RegFunction("Load", Load);
		L.RegFunction("AddCallback", AddCallback);
		L.RegFunction("RemoveCallback", RemoveCallback);
		L.RegFunction("AddIngFunc", AddIngFunc);
		L.RegFunction("RemoveIngFunc", RemoveIngFunc);
		L.RegFunction("AddSaveEndFunc", AddSaveEndFunc);
		L.RegFunction("RemoveSaveEndFunc", RemoveSaveEndFunc);
		L.RegFunction("AddSaveIngFunc", AddSaveIngFunc);
		L.RegFunction("RemoveSaveIngFunc", RemoveSaveIngFunc);
		L.RegFunction("TryCreateSaveOp", TryCreateSaveOp);
		L.RegFunction("CheckSave", CheckSave);
		L.RegFunction("CheckSaveSrc", CheckSaveSrc);
		L.RegFunction("GetSaver", GetSaver);
		L.RegFunction("OnSaveEnd", OnSaveEnd);
		L.RegFunction("DiposeOdSave", DiposeOdSave);
		L.RegFunction("GetDepends", GetDepends);
		L.RegFunction("TryClearDepends", TryClearDepends);
		L.RegFunction("AddDepended", AddDepended);
		L.RegFunction("AddResRefer", AddResRefer);
		L.RegFunction("RemoveResRefer", RemoveResRefer);
		L.RegFunction("CheckClear", CheckClear);
		L.RegFunction("TryClear", TryClear);
		L.RegFunction("NeedClear", NeedClear);
		L.RegFunction("BeforSceneChange", BeforSceneChange);
		L.RegFunction("Clear", Clear);
		// "New" is the Lua-side name bound to the constructor callback, so scripts build an
		// instance with ResData.New().
		L.RegFunction("New", _CreateUnityBase_Res_ResData);
		// __tostring is the metamethod Lua's tostring() looks up, and it is routed to ToLua's
		// shared op_ToString rather than to a callback in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each property is registered with a null setter, so Lua scripts have a read path to these
		// ResData members but no write path through this wrapper.
		L.RegVar("resCfg", get_resCfg, null);
		L.RegVar("id", get_id, null);
		L.RegVar("url", get_url, null);
		L.RegVar("ext", get_ext, null);
		L.RegVar("referCount", get_referCount, null);
		L.RegVar("releaseType", get_releaseType, null);
		L.RegVar("state", get_state, null);
		L.RegVar("isLoading", get_isLoading, null);
		L.RegVar("isReady", get_isReady, null);
		L.RegVar("CanBeSaved", get_CanBeSaved, null);
		L.RegVar("needSave", get_needSave, null);
		L.RegVar("isSaving", get_isSaving, null);
		L.RegVar("isDependedsEmpty", get_isDependedsEmpty, null);
		L.RegVar("obj", get_obj, null);
		L.RegVar("isEmpty", get_isEmpty, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds hand this static method to native Lua as a
	/// function pointer; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityBase_Res_ResData(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many values Lua passed. Only a dot call with no arguments is
			// accepted: ResData:New() with a colon puts the class table in slot 1, so count is 1
			// and the else branch raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityBase.Res.ResData obj = new UnityBase.Res.ResData();
				// PushObject wraps the new instance for Lua, and returning 1 tells Lua that one
				// result sits on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Res.ResData.New");
			}
		}
		catch (Exception e)
		{
			// toluaL_exception turns the managed exception into a Lua error so it is reported to
			// the calling script as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so 2 means obj:Init(cfg); any other count raises a
			// Lua error before obj or cfg is read.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua argument error when the slot does not hold the expected
			// type, so Init never runs on a mismatched receiver.
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			UnityBase.Res.ResCfg arg0 = (UnityBase.Res.ResCfg)ToLua.CheckObject<UnityBase.Res.ResCfg>(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreLoad(IntPtr L)
	{
		try
		{
			// The overload is chosen from the stack size alone, receiver included: obj:PreLoad(cb)
			// gives 2, obj:PreLoad(cb, flag) gives 3 and obj:PreLoad(cb, flag, type) gives 4. No
			// type test runs first, so a wrong value in any slot is reported by the strict Check
			// readers instead of falling through to another branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
				obj.PreLoad(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
				// luaL_checkboolean accepts only a Lua boolean; nil or a number raises an error
				// rather than being read as false.
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.PreLoad(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				// CheckMonoType reads slot 4 as a System.Type and raises a Lua error if it holds
				// something else.
				System.Type arg2 = ToLua.CheckMonoType(L, 4);
				obj.PreLoad(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, including a bare obj:PreLoad() with only the receiver, ends
				// here with an error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.ResData.PreLoad");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnPreLoad(IntPtr L)
	{
		try
		{
			// Only the receiver is allowed; passing any extra value raises an argument-count
			// error.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			obj.UnPreLoad();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScenePreLoad(IntPtr L)
	{
		try
		{
			// Same count-only dispatch as PreLoad: 2, 3 and 4 slots map to the one-, two- and
			// three-argument ScenePreLoad overloads, with the same strict readers on each slot.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
				obj.ScenePreLoad(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.ScenePreLoad(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Type arg2 = ToLua.CheckMonoType(L, 4);
				obj.ScenePreLoad(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.ResData.ScenePreLoad");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnScenePreLoad(IntPtr L)
	{
		try
		{
			// Like UnPreLoad, this takes the receiver alone and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			obj.UnScenePreLoad();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			// Load has six overloads, two with three slots and two with four, so count alone
			// cannot choose. The branches run top to bottom and TypeChecker.CheckTypes inspects
			// slots from 2 onward to separate equal counts. Example: obj:Load(releaseType, cb) has
			// count 3 and passes the first three-slot test; obj:Load(cb, true) fails it at slot 2
			// and matches the second.
			int count = LuaDLL.lua_gettop(L);

			// Two slots have a single overload, so no type test is needed; CheckDelegate converts
			// the Lua function in slot 2 into an OnResLoadEnd.
			if (count == 2)
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
				obj.Load(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityBase.Res.ResReleaseType, UnityBase.Res.OnResLoadEnd>(L, 2))
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				// The TypeChecker test above only tested the types; ToObject would give null for a
				// Lua number or function, so CheckObject and CheckDelegate read them.
				UnityBase.Res.ResReleaseType arg0 = (UnityBase.Res.ResReleaseType)ToLua.CheckObject(L, 2, typeof(UnityBase.Res.ResReleaseType));
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				obj.Load(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityBase.Res.OnResLoadEnd, bool>(L, 2))
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
				// lua_toboolean suffices here because CheckTypes already confirmed that slot 3
				// holds a boolean.
				System.Boolean arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.Load(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityBase.Res.ResReleaseType, UnityBase.Res.OnResLoadEnd, bool>(L, 2))
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				UnityBase.Res.ResReleaseType arg0 = (UnityBase.Res.ResReleaseType)ToLua.CheckObject(L, 2, typeof(UnityBase.Res.ResReleaseType));
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				// Slot 4 was already matched as a boolean by CheckTypes, so the lenient reader
				// cannot misread it.
				System.Boolean arg2 = LuaDLL.lua_toboolean(L, 4);
				obj.Load(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityBase.Res.OnResLoadEnd, bool, System.Type>(L, 2))
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
				System.Boolean arg1 = LuaDLL.lua_toboolean(L, 3);
				// ToObject without a check is used because CheckTypes already matched slot 4
				// against System.Type.
				System.Type arg2 = (System.Type)ToLua.ToObject(L, 4);
				obj.Load(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
				UnityBase.Res.ResReleaseType arg0 = (UnityBase.Res.ResReleaseType)ToLua.CheckObject(L, 2, typeof(UnityBase.Res.ResReleaseType));
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				System.Type arg3 = ToLua.CheckMonoType(L, 5);
				obj.Load(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Reached for counts below 2, above 5, or a three- or four-slot call whose types
				// match none of the tested signatures.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.ResData.Load");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddCallback(IntPtr L)
	{
		try
		{
			// Receiver plus one function; CheckDelegate converts the Lua function in slot 2 into
			// an OnResLoadEnd before it is registered on the ResData.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
			obj.AddCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveCallback(IntPtr L)
	{
		try
		{
			// Mirrors AddCallback with the same delegate type, forwarding to RemoveCallback
			// instead.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
			obj.RemoveCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddIngFunc(IntPtr L)
	{
		try
		{
			// Takes an OnResLoading, a different delegate type from the OnResLoadEnd of
			// AddCallback, so the Lua function in slot 2 is converted to that type.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			UnityBase.Res.OnResLoading arg0 = (UnityBase.Res.OnResLoading)ToLua.CheckDelegate<UnityBase.Res.OnResLoading>(L, 2);
			obj.AddIngFunc(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveIngFunc(IntPtr L)
	{
		try
		{
			// Same shape as AddIngFunc, forwarding the converted OnResLoading to RemoveIngFunc.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			UnityBase.Res.OnResLoading arg0 = (UnityBase.Res.OnResLoading)ToLua.CheckDelegate<UnityBase.Res.OnResLoading>(L, 2);
			obj.RemoveIngFunc(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSaveEndFunc(IntPtr L)
	{
		try
		{
			// Save-end handlers use the OnResLoadEnd delegate type, the same type as load
			// callbacks.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
			obj.AddSaveEndFunc(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveSaveEndFunc(IntPtr L)
	{
		try
		{
			// Mirrors AddSaveEndFunc and forwards the converted delegate to RemoveSaveEndFunc.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			UnityBase.Res.OnResLoadEnd arg0 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 2);
			obj.RemoveSaveEndFunc(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSaveIngFunc(IntPtr L)
	{
		try
		{
			// Save-progress handlers use the OnResLoading delegate type, matching AddIngFunc.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			UnityBase.Res.OnResLoading arg0 = (UnityBase.Res.OnResLoading)ToLua.CheckDelegate<UnityBase.Res.OnResLoading>(L, 2);
			obj.AddSaveIngFunc(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveSaveIngFunc(IntPtr L)
	{
		try
		{
			// Mirrors AddSaveIngFunc and forwards to RemoveSaveIngFunc.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			UnityBase.Res.OnResLoading arg0 = (UnityBase.Res.OnResLoading)ToLua.CheckDelegate<UnityBase.Res.OnResLoading>(L, 2);
			obj.RemoveSaveIngFunc(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryCreateSaveOp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			// The ResWriteData that TryCreateSaveOp returns is pushed as the single Lua result,
			// whatever value it is.
			UnityBase.Res.Op.ResWriteData o = obj.TryCreateSaveOp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckSave(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			// CheckByteBuffer reads slot 2 as a byte array and raises a Lua error for an
			// incompatible value.
			System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.CheckSave(arg0);
			return 0;
		}
		catch (Exception e)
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
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			// Slot 2 must be a ResWriteData, for example one obtained from TryCreateSaveOp; any
			// other type raises an argument error.
			UnityBase.Res.Op.ResWriteData arg0 = (UnityBase.Res.Op.ResWriteData)ToLua.CheckObject<UnityBase.Res.Op.ResWriteData>(L, 2);
			obj.CheckSaveSrc(arg0);
			return 0;
		}
		catch (Exception e)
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
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			UnityBase.Res.Op.ResWriteData arg0 = (UnityBase.Res.Op.ResWriteData)ToLua.CheckObject<UnityBase.Res.Op.ResWriteData>(L, 2);
			// GetSaver maps a ResWriteData to a ResOp, and that ResOp is pushed as the single Lua
			// result.
			UnityBase.Res.Op.ResOp o = obj.GetSaver(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSaveEnd(IntPtr L)
	{
		try
		{
			// Takes only the receiver and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			obj.OnSaveEnd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DiposeOdSave(IntPtr L)
	{
		try
		{
			// Takes only the receiver; DiposeOdSave is called by its name as registered.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			obj.DiposeOdSave();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDepends(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			// The returned list is pushed with PushSealed as the single Lua result.
			System.Collections.Generic.List<UnityBase.Res.ResData> o = obj.GetDepends();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryClearDepends(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			// Takes only the receiver and returns nothing to Lua.
			obj.TryClearDepends();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDepended(IntPtr L)
	{
		try
		{
			// Both slots must hold ResData: slot 1 is the receiver and slot 2 is the object passed
			// to AddDepended.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			UnityBase.Res.ResData arg0 = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 2);
			obj.AddDepended(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddResRefer(IntPtr L)
	{
		try
		{
			// Takes only the receiver; the count it affects is readable from Lua through the
			// referCount property registered above.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			obj.AddResRefer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveResRefer(IntPtr L)
	{
		try
		{
			// Counterpart of AddResRefer with the same one-slot check, forwarding to
			// RemoveResRefer.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			obj.RemoveResRefer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckClear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			// Returns nothing to Lua; CheckClear's effect is visible only through ResData's own
			// state and properties.
			obj.CheckClear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryClear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			// Like CheckClear, this takes only the receiver and returns no value to Lua.
			obj.TryClear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NeedClear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			// Unlike CheckClear and TryClear, NeedClear yields a value, pushed as a Lua boolean,
			// so this callback returns 1 instead of 0.
			System.Boolean o = obj.NeedClear();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeforSceneChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			// Takes only the receiver; BeforSceneChange is called by its name as registered.
			obj.BeforSceneChange();
			return 0;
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
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResData obj = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 1);
			// Takes only the receiver and returns nothing to Lua.
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resCfg(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it on. If slot 1 holds nil, ToObject
		// yields null, the cast keeps null, the member access throws, and the catch reports with
		// the property-specific message alongside the null o.
		object o = null;
		try
		{
			// ToObject is used instead of CheckObject, so a receiver of the wrong type surfaces as
			// an InvalidCastException from the cast below and is handled by the same catch.
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.ResCfg ret = ((UnityBase.Res.ResData)o).resCfg;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resCfg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			System.String ret = ((UnityBase.Res.ResData)o).id;
			// The id string is pushed as a Lua string; the url and ext getters below use the same
			// path.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_url(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			System.String ret = ((UnityBase.Res.ResData)o).url;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ext(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			System.String ret = ((UnityBase.Res.ResData)o).ext;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ext on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_referCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// referCount is an Int32, pushed as a Lua integer.
			System.Int32 ret = ((UnityBase.Res.ResData)o).referCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index referCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_releaseType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The ReleaseType enum is pushed through ToLua.Push, not as a plain number.
			UnityBase.Res.ResReleaseType ret = ((UnityBase.Res.ResData)o).releaseType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index releaseType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// ResState is another enum and uses the same ToLua.Push path as releaseType.
			UnityBase.Res.ResState ret = ((UnityBase.Res.ResData)o).state;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isLoading(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The boolean getters from here on all follow this shape: read one bool from the
			// receiver and push it with lua_pushboolean.
			System.Boolean ret = ((UnityBase.Res.ResData)o).isLoading;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoading on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isReady(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((UnityBase.Res.ResData)o).isReady;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isReady on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CanBeSaved(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((UnityBase.Res.ResData)o).CanBeSaved;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanBeSaved on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needSave(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((UnityBase.Res.ResData)o).needSave;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needSave on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isSaving(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((UnityBase.Res.ResData)o).isSaving;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSaving on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isDependedsEmpty(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			System.Boolean ret = ((UnityBase.Res.ResData)o).isDependedsEmpty;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDependedsEmpty on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_obj(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// obj is typed System.Object, so the object overload of ToLua.Push is used to push
			// whatever value it holds.
			System.Object ret = ((UnityBase.Res.ResData)o).obj;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index obj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isEmpty(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Same shape as the other boolean getters, reading isEmpty from the receiver.
			System.Boolean ret = ((UnityBase.Res.ResData)o).isEmpty;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEmpty on a nil value");
		}
	}
}
