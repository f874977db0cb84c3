/*
 * Makes UnityBase.Res.ResMgr usable from Lua through ToLua. Register binds each Lua-visible name
 * to one of the static callbacks below. Each callback reads its arguments from the Lua stack, with
 * slot 1 holding the ResMgr instance when Lua uses method syntax such as mgr:Load(...). It
 * converts and checks the remaining slots, calls the matching ResMgr member, pushes any result and
 * returns how many values it pushed. Where ResMgr has overloads, the callback picks one by stack
 * count, and each callback turns a C# exception into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityBase_Res_ResMgrWrap
{
	/// <summary>
	/// Declares ResMgr to Lua with System.Object as its base. Every RegFunction and RegVar call has
	/// to sit between BeginClass and EndClass so it attaches to this class table. None of these Lua
	/// names exist until this method has run on the given LuaState.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityBase.Res.ResMgr), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("SetResCfg", SetResCfg);
		L.RegFunction("InitSyncCfgs", InitSyncCfgs);
		L.RegFunction("ContainsData", ContainsData);
		L.RegFunction("GetResData", GetResData);
		L.RegFunction("GetResObj", GetResObj);
		L.RegFunction("Load", Load);
		L.RegFunction("PreLoad", PreLoad);
		L.RegFunction("UnPreLoad", UnPreLoad);
		L.RegFunction("ScenePreLoad", ScenePreLoad);
		L.RegFunction("UnScenePreLoad", UnScenePreLoad);
		L.RegFunction("Save", Save);
		L.RegFunction("Loads", Loads);
		L.RegFunction("PreLoads", PreLoads);
		L.RegFunction("PreLoadFolder", PreLoadFolder);
		L.RegFunction("GetFileBytes", GetFileBytes);
		L.RegFunction("RemoveFileBytes", RemoveFileBytes);
		L.RegFunction("RemoveFromClearList", RemoveFromClearList);
		L.RegFunction("BeforSceneChange", BeforSceneChange);
		L.RegFunction("GetDepends", GetDepends);
		L.RegFunction("PrintAll", PrintAll);
		// Lua creates instances with ResMgr.New(), which goes to the constructor wrapper below
		// rather than to a C# method named New.
		L.RegFunction("New", _CreateUnityBase_Res_ResMgr);
		// Routes Lua's tostring(obj) through ToLua.op_ToString, so Lua sees the C# ToString text
		// for the instance.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading or assigning mgr.cfgCtrl,
		// mgr.loadCtrl or mgr.folderCtrl in Lua runs the matching get_ or set_ callback at the end
		// of this class.
		L.RegVar("cfgCtrl", get_cfgCtrl, set_cfgCtrl);
		L.RegVar("loadCtrl", get_loadCtrl, set_loadCtrl);
		L.RegVar("folderCtrl", get_folderCtrl, set_folderCtrl);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as callable from native Lua code, which
	/// ahead-of-time compiled builds need. The int it returns is the number of values left on the
	/// Lua stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityBase_Res_ResMgr(IntPtr L)
	{
		try
		{
			// For a constructor, lua_gettop counts only the values passed to New, with no self.
			// ResMgr.New() gives 0, while ResMgr.New(x) gives 1 and takes the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityBase.Res.ResMgr obj = new UnityBase.Res.ResMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Res.ResMgr.New");
			}
		}
		catch (Exception e)
		{
			// Converts any C# exception thrown while building or pushing the object into a Lua
			// error instead of letting it cross the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Requires exactly one stack value. mgr:Init() passes mgr as argument 1, so the count
			// is 1, while mgr:Init(x) fails here before Init runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless slot 1 holds a ResMgr. Calling ResMgr.Init()
			// with a dot and no instance is rejected here.
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			obj.Init();
			// Returning 0 tells Lua that Init produces no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetResCfg(IntPtr L)
	{
		try
		{
			// Four slots means self, two strings and a boolean. luaL_checkboolean needs an actual
			// Lua boolean at slot 4, so nil or a number there is an error.
			ToLua.CheckArgsCount(L, 4);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.SetResCfg(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitSyncCfgs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			// CheckDelegate turns the Lua functions at slots 2 and 3 into C# delegates, which lets
			// InitSyncCfgs call back into Lua later.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			UnityBase.Res.OnBatchLoading arg1 = (UnityBase.Res.OnBatchLoading)ToLua.CheckDelegate<UnityBase.Res.OnBatchLoading>(L, 3);
			obj.InitSyncCfgs(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ContainsData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// The bool answer is pushed as a Lua boolean, so Lua code can test it directly in an
			// if.
			System.Boolean o = obj.ContainsData(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			UnityBase.Res.ResData o = obj.GetResData(arg0);
			// PushObject wraps the returned ResData as userdata, so Lua holds a reference to the
			// C# object and can call its own wrapped members.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Object o = obj.GetResObj(arg0);
			// GetResObj returns a value typed only as System.Object, so the general Push overload
			// is used instead of PushObject.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			// The count includes self, so a C# overload with n parameters is reached with n + 1
			// stack values. Counts 2 through 6 therefore select the Load overloads with 1 through
			// 5 parameters.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// mgr:Load("path") gives count 2 and loads by path alone, and the returned ResData
				// is pushed back to Lua.
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.ResData o = obj.Load(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				// With count 3, slot 3 must be a Lua function. It becomes an OnResLoadEnd delegate
				// that Load can invoke when the resource finishes.
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				UnityBase.Res.ResData o = obj.Load(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				// Count 4 adds a boolean at slot 4, and luaL_checkboolean rejects non-boolean
				// values there.
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				UnityBase.Res.ResData o = obj.Load(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				// CheckMonoType reads a System.Type from slot 5, and that Type is passed as Load's
				// fourth argument.
				System.Type arg3 = ToLua.CheckMonoType(L, 5);
				UnityBase.Res.ResData o = obj.Load(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				System.Type arg3 = ToLua.CheckMonoType(L, 5);
				// Count 6 adds an OnResLoading delegate built from the Lua function at slot 6. It
				// is passed as Load's fifth argument.
				UnityBase.Res.OnResLoading arg4 = (UnityBase.Res.OnResLoading)ToLua.CheckDelegate<UnityBase.Res.OnResLoading>(L, 6);
				UnityBase.Res.ResData o = obj.Load(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as 1 (no path given) or 7, becomes a Lua error naming
				// ResMgr.Load.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.ResMgr.Load");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PreLoad(IntPtr L)
	{
		try
		{
			// Same count-based choice as Load, but here the fourth slot is a Type rather than a
			// boolean. A call written for Load's 4- or 5-argument form does not carry over to
			// PreLoad.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.ResData o = obj.PreLoad(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				UnityBase.Res.ResData o = obj.PreLoad(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				// For PreLoad, slot 4 is read with CheckMonoType, so passing true or false here
				// raises a Lua error.
				System.Type arg2 = ToLua.CheckMonoType(L, 4);
				UnityBase.Res.ResData o = obj.PreLoad(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				System.Type arg2 = ToLua.CheckMonoType(L, 4);
				UnityBase.Res.OnResLoading arg3 = (UnityBase.Res.OnResLoading)ToLua.CheckDelegate<UnityBase.Res.OnResLoading>(L, 5);
				UnityBase.Res.ResData o = obj.PreLoad(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Counts outside 2 to 5, for example mgr:PreLoad() with only self, end up here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.ResMgr.PreLoad");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnPreLoad(IntPtr L)
	{
		try
		{
			// UnPreLoad takes only the path string and pushes nothing back.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.UnPreLoad(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScenePreLoad(IntPtr L)
	{
		try
		{
			// ScenePreLoad has no path-only form, so the smallest accepted count is 3 and the
			// OnResLoadEnd callback is required. mgr:ScenePreLoad("x") has count 2 and falls to
			// the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				UnityBase.Res.ResData o = obj.ScenePreLoad(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				System.Type arg2 = ToLua.CheckMonoType(L, 4);
				UnityBase.Res.ResData o = obj.ScenePreLoad(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				System.Type arg2 = ToLua.CheckMonoType(L, 4);
				UnityBase.Res.OnResLoading arg3 = (UnityBase.Res.OnResLoading)ToLua.CheckDelegate<UnityBase.Res.OnResLoading>(L, 5);
				UnityBase.Res.ResData o = obj.ScenePreLoad(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Reached for counts other than 3, 4 or 5.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.ResMgr.ScenePreLoad");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnScenePreLoad(IntPtr L)
	{
		try
		{
			// Exactly self plus one string. An extra argument fails the count check before
			// UnScenePreLoad runs.
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.UnScenePreLoad(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Save(IntPtr L)
	{
		try
		{
			// Save accepts only counts 3 and 4. The end callback is always required, and the
			// OnResLoading callback at slot 4 is optional.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				UnityBase.Res.ResData o = obj.Save(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityBase.Res.OnResLoadEnd arg1 = (UnityBase.Res.OnResLoadEnd)ToLua.CheckDelegate<UnityBase.Res.OnResLoadEnd>(L, 3);
				// In Save, slot 4 is a progress delegate and not a Type as in PreLoad and
				// ScenePreLoad.
				UnityBase.Res.OnResLoading arg2 = (UnityBase.Res.OnResLoading)ToLua.CheckDelegate<UnityBase.Res.OnResLoading>(L, 4);
				UnityBase.Res.ResData o = obj.Save(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.ResMgr.Save");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Loads(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				// Slot 2 must already hold a C# List<string> object, checked against that exact
				// generic type. Its entries are the paths handed to Loads.
				System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				// The returned BatchLoader is pushed as userdata, so Lua can keep a handle on the
				// batch.
				UnityBase.Res.Op.BatchLoader o = obj.Loads(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				// Count 4 adds a System.Type at slot 4, which is passed as Loads' third argument.
				System.Type arg2 = ToLua.CheckMonoType(L, 4);
				UnityBase.Res.Op.BatchLoader o = obj.Loads(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				System.Type arg2 = ToLua.CheckMonoType(L, 4);
				// Count 5 adds an OnBatchLoading delegate built from the Lua function at slot 5.
				UnityBase.Res.OnBatchLoading arg3 = (UnityBase.Res.OnBatchLoading)ToLua.CheckDelegate<UnityBase.Res.OnBatchLoading>(L, 5);
				UnityBase.Res.Op.BatchLoader o = obj.Loads(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.ResMgr.Loads");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PreLoads(IntPtr L)
	{
		try
		{
			// Mirrors Loads: counts 3 to 5 select the overloads with 2 to 4 parameters, and each
			// result is a BatchLoader pushed back to Lua.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				// Slot 2 must hold a C# List<string> object, with the same type check as in Loads.
				System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				UnityBase.Res.Op.BatchLoader o = obj.PreLoads(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				System.Type arg2 = ToLua.CheckMonoType(L, 4);
				UnityBase.Res.Op.BatchLoader o = obj.PreLoads(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				System.Type arg2 = ToLua.CheckMonoType(L, 4);
				UnityBase.Res.OnBatchLoading arg3 = (UnityBase.Res.OnBatchLoading)ToLua.CheckDelegate<UnityBase.Res.OnBatchLoading>(L, 5);
				UnityBase.Res.Op.BatchLoader o = obj.PreLoads(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Other counts, such as 2 with no completion Action, raise a Lua error naming
				// PreLoads.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.ResMgr.PreLoads");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PreLoadFolder(IntPtr L)
	{
		try
		{
			// Every PreLoadFolder branch returns 0. Lua gets no return value and learns of
			// completion only through the Action at slot 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				// Slot 3 must be a Lua boolean, and it is passed as PreLoadFolder's second
				// argument.
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Action arg2 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 4);
				obj.PreLoadFolder(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Action arg2 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 4);
				// Count 5 adds a System.Type at slot 5.
				System.Type arg3 = ToLua.CheckMonoType(L, 5);
				obj.PreLoadFolder(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Action arg2 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 4);
				System.Type arg3 = ToLua.CheckMonoType(L, 5);
				// Count 6 adds an OnBatchLoading delegate from slot 6 and fills all five
				// parameters.
				UnityBase.Res.OnBatchLoading arg4 = (UnityBase.Res.OnBatchLoading)ToLua.CheckDelegate<UnityBase.Res.OnBatchLoading>(L, 6);
				obj.PreLoadFolder(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Counts below 4 or above 6 raise a Lua error naming PreLoadFolder.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Res.ResMgr.PreLoadFolder");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFileBytes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// GetFileBytes takes the file key as a string and returns a byte array, which is then
			// pushed with the general Push overload for arrays.
			System.Byte[] o = obj.GetFileBytes(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveFileBytes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			// RemoveFileBytes takes the same kind of key string that GetFileBytes uses and returns
			// nothing to Lua.
			obj.RemoveFileBytes(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveFromClearList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			// Slot 2 must be a ResData userdata, such as one pushed by Load or GetResData. A path
			// string is rejected here.
			UnityBase.Res.ResData arg0 = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 2);
			obj.RemoveFromClearList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeforSceneChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			// BeforSceneChange takes no arguments besides self and returns nothing.
			obj.BeforSceneChange();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDepends(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			// Like RemoveFromClearList, GetDepends takes the ResData object itself, not its path.
			UnityBase.Res.ResData arg0 = (UnityBase.Res.ResData)ToLua.CheckObject<UnityBase.Res.ResData>(L, 2);
			System.String[] o = obj.GetDepends(arg0);
			// The string array of dependency names goes back through the general Push overload.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrintAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.ResMgr obj = (UnityBase.Res.ResMgr)ToLua.CheckObject<UnityBase.Res.ResMgr>(L, 1);
			// PrintAll takes no arguments besides self and returns no values.
			obj.PrintAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cfgCtrl(IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass it to toluaL_exception
		// together with the nil-index message.
		object obj = null;

		try
		{
			// ToObject does no type check. A nil self leaves obj null and the field read throws,
			// while a wrong type fails the cast, and both end in the catch below.
			obj = ToLua.ToObject(L, 1);
			UnityBase.Res.ResCfgCtrl o = ((UnityBase.Res.ResMgr)obj).cfgCtrl;
			// The current cfgCtrl value is pushed as userdata. If the field is null, what Lua
			// receives depends on how PushObject treats null.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cfgCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loadCtrl(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			// Same pattern as get_cfgCtrl, reading the loadCtrl field of type ResOpCtrl.
			UnityBase.Res.Op.ResOpCtrl o = ((UnityBase.Res.ResMgr)obj).loadCtrl;
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index loadCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_folderCtrl(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			// Same pattern again, reading the folderCtrl field of type FolderCtrl.
			UnityBase.Res.Op.FolderCtrl o = ((UnityBase.Res.ResMgr)obj).folderCtrl;
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index folderCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cfgCtrl(IntPtr L)
	{
		object obj = null;

		try
		{
			// Slot 1 is the table or userdata being assigned to and slot 2 is the new value, as in
			// mgr.cfgCtrl = v.
			obj = ToLua.ToObject(L, 1);
			UnityBase.Res.ResMgr self = (UnityBase.Res.ResMgr)obj;
			// The new value is type-checked, unlike self. Assigning anything other than a
			// ResCfgCtrl raises a Lua error before the field changes.
			UnityBase.Res.ResCfgCtrl v = (UnityBase.Res.ResCfgCtrl)ToLua.CheckObject<UnityBase.Res.ResCfgCtrl>(L, 2);
			self.cfgCtrl = v;
			// Assignments push nothing, so the setter returns 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cfgCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loadCtrl(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityBase.Res.ResMgr self = (UnityBase.Res.ResMgr)obj;
			// Only a ResOpCtrl passes this check, and the field is written only after the check
			// succeeds.
			UnityBase.Res.Op.ResOpCtrl v = (UnityBase.Res.Op.ResOpCtrl)ToLua.CheckObject<UnityBase.Res.Op.ResOpCtrl>(L, 2);
			self.loadCtrl = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index loadCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_folderCtrl(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityBase.Res.ResMgr self = (UnityBase.Res.ResMgr)obj;
			// Only a FolderCtrl passes this check. A failure goes to the catch, and folderCtrl
			// keeps its previous value.
			UnityBase.Res.Op.FolderCtrl v = (UnityBase.Res.Op.FolderCtrl)ToLua.CheckObject<UnityBase.Res.Op.FolderCtrl>(L, 2);
			self.folderCtrl = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index folderCtrl on a nil value");
		}
	}
}
