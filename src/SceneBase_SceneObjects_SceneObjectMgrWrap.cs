/*
 * Exposes one scene-object manager type to Lua through the LuaInterface binding layer, so Lua
 * scripts can create a manager, call its methods and read or write three of its members. Register
 * is called once while the Lua state is being set up, and it binds each Lua-visible name to a
 * static callback in this class. Each callback follows one pattern: read the receiver from Lua
 * stack slot 1 and the arguments from later slots, call the matching C# member, push any result
 * back, and return how many values it pushed. Overloads with the same name are told apart by
 * argument count or by checking the type in slot 2, and any exception is turned into a Lua error
 * rather than crossing back into native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using SceneBase.SceneObjects;
using UnityBase.Timer;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Holds no state: every member is static and works only on the Lua stack it is handed, so one
/// registration serves every manager instance Lua creates.
/// </summary>
public class SceneBase_SceneObjects_SceneObjectMgrWrap
{
	/// <summary>
	/// Must run against a state where the enclosing Lua namespace is already open, because
	/// BeginClass and EndClass bracket these entries into one class table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type is the base class Lua sees, so lookups that miss on the manager fall
		// back to the System.Object bindings.
		L.BeginClass(typeof(SceneBase.SceneObjects.SceneObjectMgr), typeof(System.Object));
		L.RegFunction("Init", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.Init));
		L.RegFunction("RegisterUpdate", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.RegisterUpdate));
		L.RegFunction("UnRegisterUpdate", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.UnRegisterUpdate));
		L.RegFunction("RegisterLateUpdate", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.RegisterLateUpdate));
		L.RegFunction("UnRegisterLateUpdate", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.UnRegisterLateUpdate));
		L.RegFunction("GetFreeObj", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.GetFreeObj));
		L.RegFunction("RecycleObj", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.RecycleObj));
		L.RegFunction("GetFreeComp", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.GetFreeComp));
		L.RegFunction("RecycleComp", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.RecycleComp));
		L.RegFunction("GetSceneObjs", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.GetSceneObjs));
		L.RegFunction("AddObjToList", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.AddObjToList));
		L.RegFunction("RemoveObjFromList", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.RemoveObjFromList));
		L.RegFunction("GetObj", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.GetObj));
		L.RegFunction("GetObjByIndex", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.GetObjByIndex));
		L.RegFunction("GetPossibleColSo", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.GetPossibleColSo));
		L.RegFunction("OnSceneLoaded", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.OnSceneLoaded));
		L.RegFunction("GetObjsInRect", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.GetObjsInRect));
		L.RegFunction("GetObjsInCircle", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.GetObjsInCircle));
		L.RegFunction("GetSceneGo", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.GetSceneGo));
		L.RegFunction("RecycleSceneGo", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.RecycleSceneGo));
		L.RegFunction("DestroyAllSceneGo", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.DestroyAllSceneGo));
		// Lua constructs instances with Mgr.New(); the callback accepts only a call with no
		// arguments.
		L.RegFunction("New", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap._CreateSceneBase_SceneObjects_SceneObjectMgr));
		// Lets tostring() on a manager userdata in Lua produce the C# ToString text.
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter and setter so Lua can use obj.maxID as a plain field rather than
		// as a method call.
		L.RegVar("maxID", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.get_maxID), new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.set_maxID));
		L.RegVar("mainRole", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.get_mainRole), new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.set_mainRole));
		// Passing null as the setter makes objCount read-only from Lua.
		L.RegVar("objCount", new LuaCSFunction(SceneBase_SceneObjects_SceneObjectMgrWrap.get_objCount), null);
		// Closes the class table opened by BeginClass; entries registered after this would not
		// belong to the manager.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled builds
	/// need before a managed static method can be handed to the Lua library as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSceneBase_SceneObjects_SceneObjectMgr(System.IntPtr L)
	{
		try
		{
			// With no receiver involved, the stack holds only the arguments, so a count of zero
			// means New was called bare.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = new SceneBase.SceneObjects.SceneObjectMgr();
				// Returning 1 tells Lua that exactly one value, the new manager userdata, was left
				// on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all is rejected with a Lua error instead of being silently
				// ignored.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneBase.SceneObjects.SceneObjectMgr.New");
			}
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so it unwinds inside Lua and does
			// not escape through the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		try
		{
			// Expects exactly the receiver, which means Lua must call this with colon syntax
			// (mgr:Init()); a dot call passes no receiver and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			obj.Init();
			// Returns 0 because Init gives nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterUpdate(System.IntPtr L)
	{
		try
		{
			// Argument count selects among three overloads; slot 1 is always the manager, so
			// counts 3, 4 and 5 mean two, three and four real arguments.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				// luaL_checknumber yields a double that is narrowed to float; a non-number in slot
				// 2 raises a Lua error here.
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				// CheckDelegate wraps the Lua function in slot 3 as an OnTimerEvent delegate so C#
				// can invoke it later.
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.RegisterUpdate(arg0, arg1);
				// Push chooses the Lua form from the runtime type of the returned object, since
				// the declared result is only object.
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				// The cast truncates toward zero, so a Lua value of 3.9 becomes 3 and -1.5 becomes
				// -1.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				object o = obj.RegisterUpdate(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				// ToVarObject accepts a value of any Lua type, so this last argument is not
				// type-checked.
				System.Object arg3 = LuaInterface.ToLua.ToVarObject(L, 5);
				object o = obj.RegisterUpdate(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Counts below 3 or above 5 match no overload and end in a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneBase.SceneObjects.SceneObjectMgr.RegisterUpdate");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnRegisterUpdate(System.IntPtr L)
	{
		try
		{
			// Both overloads take one argument, so the branch is chosen by the type in slot 2, not
			// by the count.
			int count = LuaDLL.lua_gettop(L);

			// The delegate check must come before the System.Object check below, because
			// System.Object accepts any value and would otherwise capture callbacks and hand them
			// over as plain objects.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityBase.Timer.OnTimerEvent>(L, 2))
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				obj.UnRegisterUpdate(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Object>(L, 2))
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				// Reached for any slot-2 value that is not an OnTimerEvent, which is passed
				// through without conversion to the object overload.
				System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				obj.UnRegisterUpdate(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneBase.SceneObjects.SceneObjectMgr.UnRegisterUpdate");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterLateUpdate(System.IntPtr L)
	{
		try
		{
			// Same three-way count dispatch as RegisterUpdate, with the same slot layout, aimed at
			// the late-update registration.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.RegisterLateUpdate(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				// Truncated the same way as in RegisterUpdate, so a fractional Lua number loses
				// its fraction.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				object o = obj.RegisterLateUpdate(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				// Accepted as any Lua value, like the fourth argument of RegisterUpdate.
				System.Object arg3 = LuaInterface.ToLua.ToVarObject(L, 5);
				object o = obj.RegisterLateUpdate(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneBase.SceneObjects.SceneObjectMgr.RegisterLateUpdate");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnRegisterLateUpdate(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Checked in the same order as UnRegisterUpdate: delegate first, then the catch-all
			// object branch.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityBase.Timer.OnTimerEvent>(L, 2))
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				obj.UnRegisterLateUpdate(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Object>(L, 2))
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				// Any non-delegate value lands here unchanged.
				System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				obj.UnRegisterLateUpdate(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneBase.SceneObjects.SceneObjectMgr.UnRegisterLateUpdate");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFreeObj(System.IntPtr L)
	{
		try
		{
			// Exactly the receiver plus one type argument are required; any other count raises an
			// error before the manager is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			// CheckMonoType reads a System.Type from slot 2, so Lua passes a type object here, not
			// an instance or a type name string.
			System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
			SceneBase.SceneObjects.SceneObject o = obj.GetFreeObj(arg0);
			// PushObject maps a null result to nil in Lua.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecycleObj(System.IntPtr L)
	{
		try
		{
			// Both slots are required; slot 2 must hold a SceneObject or CheckObject raises a Lua
			// error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			SceneBase.SceneObjects.SceneObject arg0 = (SceneBase.SceneObjects.SceneObject)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObject>(L, 2);
			obj.RecycleObj(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFreeComp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			// Same type-argument convention as GetFreeObj, applied to components.
			System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
			SceneBase.Components.Component o = obj.GetFreeComp(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecycleComp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			// Slot 2 must be a Component; other userdata types are rejected by CheckObject.
			SceneBase.Components.Component arg0 = (SceneBase.Components.Component)LuaInterface.ToLua.CheckObject<SceneBase.Components.Component>(L, 2);
			obj.RecycleComp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSceneObjs(System.IntPtr L)
	{
		try
		{
			// Only the receiver is expected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			System.Collections.Generic.List<SceneBase.SceneObjects.SceneObject> o = obj.GetSceneObjs();
			// PushSealed is used because List is sealed, so the exact type is known and need not
			// be looked up at runtime; Lua gets a reference to the list object, not a Lua table.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<SceneBase.SceneObjects.SceneObject>>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddObjToList(System.IntPtr L)
	{
		try
		{
			// Takes the receiver and one SceneObject, with no overloads.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			SceneBase.SceneObjects.SceneObject arg0 = (SceneBase.SceneObjects.SceneObject)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObject>(L, 2);
			obj.AddObjToList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveObjFromList(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The Int64 check is tried first so that a numeric id is never mistaken for an object;
			// the second branch handles a SceneObject userdata.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Int64>(L, 2))
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				// tolua_toint64 reads the 64-bit id from slot 2.
				System.Int64 arg0 = (System.Int64)LuaDLL.tolua_toint64(L, 2);
				obj.RemoveObjFromList(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<SceneBase.SceneObjects.SceneObject>(L, 2))
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				// ToObject skips a second type check because CheckTypes has already confirmed slot
				// 2 holds a SceneObject.
				SceneBase.SceneObjects.SceneObject arg0 = (SceneBase.SceneObjects.SceneObject)LuaInterface.ToLua.ToObject(L, 2);
				obj.RemoveObjFromList(arg0);
				return 0;
			}
			else
			{
				// Reached when the count is not 2 or slot 2 is neither an Int64 nor a SceneObject.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneBase.SceneObjects.SceneObjectMgr.RemoveObjFromList");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetObj(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Lookup by id is tried before lookup by GameObject; both overloads take one argument.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Int64>(L, 2))
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				System.Int64 arg0 = (System.Int64)LuaDLL.tolua_toint64(L, 2);
				SceneBase.SceneObjects.SceneObject o = obj.GetObj(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject>(L, 2))
			{
				SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
				// As in RemoveObjFromList, the type was checked just above, so a plain ToObject is
				// enough.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 2);
				SceneBase.SceneObjects.SceneObject o = obj.GetObj(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other argument shape, including a string or a missing argument, ends here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneBase.SceneObjects.SceneObjectMgr.GetObj");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetObjByIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			// The index is truncated from a Lua number, so 2.9 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneBase.SceneObjects.SceneObject o = obj.GetObjByIndex(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPossibleColSo(System.IntPtr L)
	{
		try
		{
			// Requires the receiver, a SceneObject and a list; the call returns nothing to Lua, so
			// any results reach the caller only through the list it passed in.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			SceneBase.SceneObjects.SceneObject arg0 = (SceneBase.SceneObjects.SceneObject)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObject>(L, 2);
			// The non-generic CheckObject overload with an explicit type is used for the generic
			// list type; a Lua table in slot 3 does not satisfy it, only a List userdata.
			System.Collections.Generic.List<SceneBase.SceneObjects.SceneObject> arg1 = (System.Collections.Generic.List<SceneBase.SceneObjects.SceneObject>)LuaInterface.ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<SceneBase.SceneObjects.SceneObject>));
			obj.GetPossibleColSo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSceneLoaded(System.IntPtr L)
	{
		try
		{
			// Receiver plus four numbers; each number is narrowed from double to float.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.OnSceneLoaded(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetObjsInRect(System.IntPtr L)
	{
		try
		{
			// Receiver plus four floats; the count is enforced before any number is read.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			System.Int64[] o = obj.GetObjsInRect(arg0, arg1, arg2, arg3);
			// Pushes the array of Int64 ids as one value, so Lua receives ids rather than scene
			// objects and can resolve them with GetObj.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetObjsInCircle(System.IntPtr L)
	{
		try
		{
			// Receiver plus three floats.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			System.Int64[] o = obj.GetObjsInCircle(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSceneGo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			// CheckString raises a Lua error if slot 2 is not a string or a number convertible to
			// one.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.GameObject o = obj.GetSceneGo(arg0);
			// GameObject is sealed, so it is pushed with PushSealed like the list in GetSceneObjs.
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecycleSceneGo(System.IntPtr L)
	{
		try
		{
			// Needs the same string key used with GetSceneGo and the GameObject itself in slot 3.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			obj.RecycleSceneGo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroyAllSceneGo(System.IntPtr L)
	{
		try
		{
			// Only the receiver; nothing is returned.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SceneBase.SceneObjects.SceneObjectMgr obj = (SceneBase.SceneObjects.SceneObjectMgr)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObjectMgr>(L, 1);
			obj.DestroyAllSceneGo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxID(System.IntPtr L)
	{
		// Declared outside the try so the catch block can pass it to toluaL_exception and tell a
		// nil receiver apart from other failures.
		System.Object obj = null;

		try
		{
			// ToObject does not type-check; if slot 1 is nil, obj stays null and the member access
			// below throws, which the catch reports with the nil-index message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((SceneBase.SceneObjects.SceneObjectMgr)obj).maxID;
			// maxID is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mainRole(System.IntPtr L)
	{
		System.Object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// A null mainRole reaches Lua as nil through PushObject.
			SceneBase.SceneObjects.SceneObject ret = ((SceneBase.SceneObjects.SceneObjectMgr)obj).mainRole;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mainRole on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_objCount(System.IntPtr L)
	{
		System.Object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// Only a getter exists for objCount, matching the null setter in Register.
			int ret = ((SceneBase.SceneObjects.SceneObjectMgr)obj).objCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index objCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxID(System.IntPtr L)
	{
		System.Object obj = null;

		try
		{
			// For property setters, slot 1 is the object being assigned to and slot 2 is the new
			// value.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneBase.SceneObjects.SceneObjectMgr self = (SceneBase.SceneObjects.SceneObjectMgr)obj;
			// A fractional value is truncated before it is stored, so assigning 7.8 from Lua
			// stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.maxID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mainRole(System.IntPtr L)
	{
		System.Object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneBase.SceneObjects.SceneObjectMgr self = (SceneBase.SceneObjects.SceneObjectMgr)obj;
			// CheckObject requires a SceneObject userdata in slot 2; other userdata types raise a
			// Lua error, and the field is not changed when this check fails.
			SceneBase.SceneObjects.SceneObject arg0 = (SceneBase.SceneObjects.SceneObject)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObject>(L, 2);
			self.mainRole = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mainRole on a nil value");
		}
	}
}
