/// <summary>
/// Exposes the SceneObjectState enum to Lua. Register builds an enum table whose three read-only
/// fields each push their value, and adds IntToEnum for numeric conversion. It also installs Push
/// and CheckType as the generic type hooks for this enum.
/// </summary>
public class SceneBase_SceneObjects_SceneObjectStateWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registrations between BeginEnum and EndEnum go into this enum's table.
		L.BeginEnum(typeof(SceneBase.SceneObjects.SceneObjectState));
		// A null setter leaves the field readable but not assignable from Lua.
		L.RegVar("None", get_None, null);
		L.RegVar("Running", get_Running, null);
		L.RegVar("Destory", get_Destory, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<SceneBase.SceneObjects.SceneObjectState>.Check = CheckType;
		LuaInterface.StackTraits<SceneBase.SceneObjects.SceneObjectState>.Push = Push;
	}

	private static void Push(System.IntPtr L, SceneBase.SceneObjects.SceneObjectState arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	private static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(SceneBase.SceneObjects.SceneObjectState), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, SceneBase.SceneObjects.SceneObjectState.None);
		// Returns the count of results left on the Lua stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Running(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, SceneBase.SceneObjects.SceneObjectState.Running);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Destory(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, SceneBase.SceneObjects.SceneObjectState.Destory);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// The double from lua_tonumber is cast with truncation toward zero, so 1.9 becomes 1.
		// Integers that match no member are still cast.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		SceneBase.SceneObjects.SceneObjectState o = (SceneBase.SceneObjects.SceneObjectState)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
