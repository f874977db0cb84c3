/*
 * Exposes the static GameQualitySetting API to Lua as a static library of the same name. Register
 * must run on a LuaState before Lua code can call InitQuality, Init, SetQualityLevel or
 * GetIsSimulator, or read isCastShadow and QualityLevel. Each callback reads its arguments from
 * the Lua stack, forwards them to GameQualitySetting and returns the number of values it pushed
 * back. Any .NET exception thrown along the way becomes a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class GameQualitySettingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("GameQualitySetting");
		L.RegFunction("InitQuality", InitQuality);
		L.RegFunction("Init", Init);
		L.RegFunction("SetQualityLevel", SetQualityLevel);
		L.RegFunction("GetIsSimulator", GetIsSimulator);
		L.RegVar("isCastShadow", get_isCastShadow, set_isCastShadow);
		// The null setter leaves QualityLevel read-only on the Lua side; of the two variables,
		// only isCastShadow can be assigned from Lua.
		L.RegVar("QualityLevel", get_QualityLevel, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitQuality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameQualitySetting.Quality quality = (GameQualitySetting.Quality)ToLua.CheckObject(L, 1, typeof(GameQualitySetting.Quality));
			GameQualitySetting.InitQuality(quality);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The overload is chosen by argument count. No arguments calls Init(), and one calls
			// Init(float), so Init(0.5) from Lua becomes Init(0.5f). Two or more arguments raise a
			// Lua error naming the method.
			if (num == 0)
			{
				GameQualitySetting.Init();
				return 0;
			}
			else if (num == 1)
			{
				float num2 = (float)LuaDLL.luaL_checknumber(L, 1);
				GameQualitySetting.Init(num2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameQualitySetting.Init");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetQualityLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua number arrives as a double, and the cast truncates toward zero, so
			// SetQualityLevel(2.7) sets level 2.
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			GameQualitySetting.SetQualityLevel(id);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIsSimulator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool isSimulator = GameQualitySetting.GetIsSimulator();
			LuaDLL.lua_pushboolean(L, isSimulator);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isCastShadow(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, GameQualitySetting.isCastShadow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QualityLevel(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GameQualitySetting.QualityLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isCastShadow(IntPtr L)
	{
		try
		{
			// The new value is read from stack index 2, not 1. A non-boolean value makes
			// luaL_checkboolean raise a Lua error before the static field changes.
			bool isCastShadow = LuaDLL.luaL_checkboolean(L, 2);
			GameQualitySetting.isCastShadow = isCastShadow;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
