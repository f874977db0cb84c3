/*
 * Exposes the GInputEvtType enum to Lua as read-only named values plus an IntToEnum converter. It
 * also installs this enum's check and push hooks in ToLua's generic trait tables, so other
 * bindings can pass GInputEvtType values across the boundary.
 */
using System;
using Game.UAct;
using LuaInterface;

/// <summary>
///  生成的文件 不要修改！
/// </summary>

public class Game_UAct_GInputEvtTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GInputEvtType));
		// The setter is null, so Lua can read these members but cannot assign them.
		L.RegVar("none", new LuaCSFunction(get_none), null);
		L.RegVar("SceneClickDown", new LuaCSFunction(get_SceneClickDown), null);
		L.RegVar("SceneClickUp", new LuaCSFunction(get_SceneClickUp), null);
		L.RegVar("MapClick", new LuaCSFunction(get_MapClick), null);
		L.RegVar("SceneObjClick", new LuaCSFunction(get_SceneObjClick), null);
		L.RegVar("SceneOtherClick", new LuaCSFunction(get_SceneOtherClick), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks are set after EndEnum. They let generic ToLua code type-check and push
		// GInputEvtType values through this class.
		TypeTraits<Game.UAct.GInputEvtType>.Check = CheckType;
		StackTraits<Game.UAct.GInputEvtType>.Push = Push;
	}

	static void Push(IntPtr L, Game.UAct.GInputEvtType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Game.UAct.GInputEvtType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_none(IntPtr L)
	{
		ToLua.Push(L, Game.UAct.GInputEvtType.none);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneClickDown(IntPtr L)
	{
		ToLua.Push(L, Game.UAct.GInputEvtType.SceneClickDown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneClickUp(IntPtr L)
	{
		ToLua.Push(L, Game.UAct.GInputEvtType.SceneClickUp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapClick(IntPtr L)
	{
		ToLua.Push(L, Game.UAct.GInputEvtType.MapClick);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneObjClick(IntPtr L)
	{
		ToLua.Push(L, Game.UAct.GInputEvtType.SceneObjClick);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneOtherClick(IntPtr L)
	{
		ToLua.Push(L, Game.UAct.GInputEvtType.SceneOtherClick);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber does no checking, so a non-numeric argument becomes 0, and the int cast
		// truncates fractions. Any integer is accepted even when no member has that value; for
		// example, IntToEnum(99) yields an unnamed GInputEvtType of 99.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Game.UAct.GInputEvtType o = (Game.UAct.GInputEvtType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
