/*
 * Exposes the CustomUI.EUIMessage enum to Lua through ToLua. Register builds an enum table whose
 * members are read-only fields backed by getter callbacks, plus an IntToEnum function. It then
 * installs the type check and push delegates that generic ToLua code uses for this enum. Each
 * callback receives the raw Lua state pointer and returns how many values it left on the stack.
 */
using System;
using LuaInterface;

public class CustomUI_EUIMessageWrap
{
	/// <summary>
	/// Must run while the Lua state is building its bindings, before Lua code touches EUIMessage or
	/// generic code checks or pushes it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction call up to EndEnum goes into this enum's table, so the
		// order of the calls inside the pair does not matter.
		L.BeginEnum(typeof(CustomUI.EUIMessage));
		// A null setter leaves the field read-only from Lua.
		L.RegVar("Click", new LuaCSFunction(get_Click), null);
		L.RegVar("Press", new LuaCSFunction(get_Press), null);
		L.RegVar("Down", new LuaCSFunction(get_Down), null);
		L.RegVar("Enter", new LuaCSFunction(get_Enter), null);
		L.RegVar("Exit", new LuaCSFunction(get_Exit), null);
		L.RegVar("Up", new LuaCSFunction(get_Up), null);
		L.RegVar("Select", new LuaCSFunction(get_Select), null);
		L.RegVar("UpdateSelect", new LuaCSFunction(get_UpdateSelect), null);
		L.RegVar("Scroll", new LuaCSFunction(get_Scroll), null);
		L.RegVar("BeginDrag", new LuaCSFunction(get_BeginDrag), null);
		L.RegVar("Drag", new LuaCSFunction(get_Drag), null);
		L.RegVar("EndDrag", new LuaCSFunction(get_EndDrag), null);
		L.RegVar("ValueChanged", new LuaCSFunction(get_ValueChanged), null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Generic TypeTraits and StackTraits lookups reach these two methods.
		TypeTraits<CustomUI.EUIMessage>.Check = CheckType;
		StackTraits<CustomUI.EUIMessage>.Push = Push;
	}

	static void Push(IntPtr L, CustomUI.EUIMessage arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(CustomUI.EUIMessage), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Click(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.Click);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Press(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.Press);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Down(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.Down);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Enter(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.Enter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exit(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.Exit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Up(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.Up);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Select(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.Select);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpdateSelect(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.UpdateSelect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Scroll(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.Scroll);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeginDrag(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.BeginDrag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Drag(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.Drag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EndDrag(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.EndDrag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueChanged(IntPtr L)
	{
		ToLua.Push(L, CustomUI.EUIMessage.ValueChanged);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The first Lua argument is read as a double and cast to int, which truncates toward zero,
		// so 2.9 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast accepts any int, and a value with no named member passes through unchanged.
		CustomUI.EUIMessage o = (CustomUI.EUIMessage)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
