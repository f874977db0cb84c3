/*
 * Exposes Game.UAct.GInputMgr to Lua as a class derived from UnityBase.UAct.InputMgr, with a
 * no-argument constructor, its methods and one read-write property. Each instance callback reads
 * the GInputMgr from stack index 1, forwards the remaining stack values to the C# member and
 * pushes any result. C# exceptions are converted into Lua errors.
 */
using System;
using Game.UAct;
using LuaInterface;

/// <summary>
///  生成的文件 不要修改！
/// </summary>

public class Game_UAct_GInputMgrWrap
{
	public static void Register(LuaState L)
	{
		// Passing InputMgr as the base type registers GInputMgr as derived from it in Lua, rather
		// than as a standalone class.
		L.BeginClass(typeof(global::Game.UAct.GInputMgr), typeof(global::UnityBase.UAct.InputMgr), null);

		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("EventClick", new LuaCSFunction(EventClick));
		L.RegFunction("GetScenePos", new LuaCSFunction(GetScenePos));
		L.RegFunction("New", new LuaCSFunction(_CreateGame_UAct_GInputMgr));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("rayCastLayerMask", new LuaCSFunction(get_rayCastLayerMask), new LuaCSFunction(set_rayCastLayerMask));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGame_UAct_GInputMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare GInputMgr.New() with zero values constructs an instance; any argument
			// leads to the error below.
			if (count == 0)
			{
				global::Game.UAct.GInputMgr obj = new global::Game.UAct.GInputMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.UAct.GInputMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init accepts only the GInputMgr itself, so mgr.Init() without the colon fails this
			// count check.
			ToLua.CheckArgsCount(L, 1);
			Game.UAct.GInputMgr obj = (Game.UAct.GInputMgr)ToLua.CheckObject<Game.UAct.GInputMgr>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EventClick(IntPtr L)
	{
		try
		{
			// The overload is chosen by stack size including self. mgr:EventClick(src, 1) gives 3
			// and calls the two-argument form. A fourth value of any type selects the
			// three-argument form, and any other count raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Game.UAct.GInputMgr obj = (Game.UAct.GInputMgr)ToLua.CheckObject<Game.UAct.GInputMgr>(L, 1);
				UnityBase.UAct.IClickSource arg0 = (UnityBase.UAct.IClickSource)ToLua.CheckObject<UnityBase.UAct.IClickSource>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.EventClick(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.UAct.GInputMgr obj = (Game.UAct.GInputMgr)ToLua.CheckObject<Game.UAct.GInputMgr>(L, 1);
				UnityBase.UAct.IClickSource arg0 = (UnityBase.UAct.IClickSource)ToLua.CheckObject<UnityBase.UAct.IClickSource>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The extra value is converted by ToVarObject with no type check.
				object arg2 = ToLua.ToVarObject(L, 4);
				obj.EventClick(arg0, arg1, arg2);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.UAct.GInputMgr.EventClick");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetScenePos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.UAct.GInputMgr obj = (Game.UAct.GInputMgr)ToLua.CheckObject<Game.UAct.GInputMgr>(L, 1);
			UnityEngine.Vector3 o = obj.GetScenePos();
			// The returned Vector3 goes out through ToLua.Push's Vector3 overload as a single
			// result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rayCastLayerMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.UAct.GInputMgr obj = (Game.UAct.GInputMgr)o;
			int ret = obj.rayCastLayerMask;
			// The mask is pushed with lua_pushinteger, so Lua receives it as a whole number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rayCastLayerMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rayCastLayerMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.UAct.GInputMgr obj = (Game.UAct.GInputMgr)o;
			// A fractional Lua number is truncated by the int cast before it is stored; for
			// example, 5.8 becomes 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.rayCastLayerMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rayCastLayerMask on a nil value");
		}
	}
}
