/// <summary>
/// Exposes two methods of the SpineController component to Lua, plus equality and tostring. Play
/// takes a string and a boolean and returns nothing; GetClipTime takes a string and returns a float
/// as a Lua number. Each wrapper checks the exact argument count and validates self before calling,
/// and turns exceptions into Lua errors.
/// </summary>
public class SpineControllerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SpineController), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Play", Play);
		L.RegFunction("GetClipTime", GetClipTime);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Play(System.IntPtr L)
	{
		try
		{
			// Exactly three values are needed: self, a string and a value that must be a Lua
			// boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SpineController obj = (SpineController)LuaInterface.ToLua.CheckObject<SpineController>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.Play(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClipTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SpineController obj = (SpineController)LuaInterface.ToLua.CheckObject<SpineController>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The float result is widened to a Lua number when pushed.
			float o = obj.GetClipTime(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == applies here, so a destroyed SpineController equals a null
			// reference.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
