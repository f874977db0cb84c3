/*
 * Exposes the GameConst class to Lua as a table holding numeric constants, read-only string and
 * boolean values, and a few writable static flags plus the scene list. Register runs once to build
 * the table, and each callback then serves one Lua read or write against GameConst's static
 * fields. Some getters push fixed string literals, while the others read the static field at call
 * time, so Lua sees its current value. Setters take the value from stack slot 2 and write the
 * static field, which changes it for all C# code as well.
 */
using System;
using LuaInterface;

public class GameConstWrap
{
	/// <summary>
	/// RegConstant stores each value once as a Lua number, whereas the RegVar entries call back
	/// into C# on every access; entries with a null setter cannot be assigned from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameConst), typeof(object), null);
		L.RegFunction("New", new LuaCSFunction(_CreateGameConst));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Constants are passed as doubles because Lua numbers are doubles; for example,
		// STANDARD_WIDTH reads as 750 in Lua.
		L.RegConstant("STANDARD_WIDTH", 750.0);
		L.RegConstant("STANDARD_HEIGHT", 1334.0);
		L.RegConstant("FRAME_RATE", 30.0);
		L.RegConstant("UpdateMode", 0.0);
		L.RegVar("AbContainsAssets", new LuaCSFunction(get_AbContainsAssets), null);
		L.RegVar("PrefabDependsFileName", new LuaCSFunction(get_PrefabDependsFileName), null);
		L.RegVar("EditorResRoot", new LuaCSFunction(get_EditorResRoot), null);
		L.RegVar("BuildScenes", new LuaCSFunction(get_BuildScenes), new LuaCSFunction(set_BuildScenes));
		L.RegVar("isSDK", new LuaCSFunction(get_isSDK), new LuaCSFunction(set_isSDK));
		L.RegVar("AsyncDownloadPause", new LuaCSFunction(get_AsyncDownloadPause), new LuaCSFunction(set_AsyncDownloadPause));
		L.RegVar("PartPackageIsDone", new LuaCSFunction(get_PartPackageIsDone), new LuaCSFunction(set_PartPackageIsDone));
		L.RegVar("GameShutdown", new LuaCSFunction(get_GameShutdown), new LuaCSFunction(set_GameShutdown));
		L.RegVar("PartPackageNetError", new LuaCSFunction(get_PartPackageNetError), new LuaCSFunction(set_PartPackageNetError));
		L.RegVar("isScreenVertical", new LuaCSFunction(get_isScreenVertical), null);
		L.RegVar("WebUrl", new LuaCSFunction(get_WebUrl), null);
		L.RegVar("editorDataPath", new LuaCSFunction(get_editorDataPath), null);
		L.RegVar("publishPath", new LuaCSFunction(get_publishPath), null);
		L.RegVar("partresourcesUrl", new LuaCSFunction(get_partresourcesUrl), null);
		L.EndClass();
	}

	/// <summary>
	/// Accepts only a call with no arguments: GameConst.New() gives a count of 0 and pushes a new
	/// instance, while GameConst.New(1) raises a Lua error naming the constructor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGameConst(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				GameConst o = new GameConst();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameConst.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes a literal string, so Lua gets this fixed value and nothing is read from GameConst at
	/// call time; the next two getters work the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AbContainsAssets(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "ab_contains_assets.txt");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PrefabDependsFileName(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "prefab_depends.txt");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EditorResRoot(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "Resource");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The cast to Array selects the array overload of Push for the scene name array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuildScenes(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, (Array)GameConst.BuildScenes);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Boolean getters read the static field on every access, so a flag changed in C# is visible to
	/// Lua on its next read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isSDK(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, GameConst.isSDK);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AsyncDownloadPause(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, GameConst.AsyncDownloadPause);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PartPackageIsDone(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, GameConst.PartPackageIsDone);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GameShutdown(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, GameConst.GameShutdown);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PartPackageNetError(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, GameConst.PartPackageNetError);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isScreenVertical(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, GameConst.isScreenVertical);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// String getters forward the current static string value to Lua unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WebUrl(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, GameConst.WebUrl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_editorDataPath(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, GameConst.editorDataPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_publishPath(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, GameConst.publishPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_partresourcesUrl(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, GameConst.partresourcesUrl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// CheckStringArray raises a Lua error unless slot 2 holds a string array, so a bad value
	/// leaves the old scene list in place.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BuildScenes(IntPtr L)
	{
		int result;
		try
		{
			GameConst.BuildScenes = ToLua.CheckStringArray(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Boolean setters write the shared static flag, so a change made from Lua is seen by all C#
	/// code; luaL_checkboolean raises a Lua error if slot 2 is not a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isSDK(IntPtr L)
	{
		int result;
		try
		{
			GameConst.isSDK = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AsyncDownloadPause(IntPtr L)
	{
		int result;
		try
		{
			GameConst.AsyncDownloadPause = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PartPackageIsDone(IntPtr L)
	{
		int result;
		try
		{
			GameConst.PartPackageIsDone = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GameShutdown(IntPtr L)
	{
		int result;
		try
		{
			GameConst.GameShutdown = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PartPackageNetError(IntPtr L)
	{
		int result;
		try
		{
			GameConst.PartPackageNetError = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
