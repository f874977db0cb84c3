/// <summary>
/// Exposes an ad manager to Lua. Register binds a parameterless constructor, three methods and a
/// read-write field that holds a reward video ad object. Each callback takes the manager from stack
/// slot 1, converts the remaining slots, calls the C# member and turns any exception into a Lua
/// error.
/// </summary>
public class Game_Platform_AdMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base is System.Object, so no game-specific bindings are inherited.
		L.BeginClass(typeof(Game.Platform.AdMgr), typeof(System.Object));
		L.RegFunction("LoadRewardAd", new LuaInterface.LuaCSFunction(LoadRewardAd));
		L.RegFunction("ShowRewardAd", new LuaInterface.LuaCSFunction(ShowRewardAd));
		L.RegFunction("DisposeAds", new LuaInterface.LuaCSFunction(DisposeAds));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGame_Platform_AdMgr));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Both accessors are supplied, so scripts can read rewardAd and also replace it.
		L.RegVar("rewardAd", new LuaInterface.LuaCSFunction(get_rewardAd), new LuaInterface.LuaCSFunction(set_rewardAd));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_Platform_AdMgr(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.Platform.AdMgr obj = new Game.Platform.AdMgr();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Platform.AdMgr.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadRewardAd(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			Game.Platform.AdMgr obj = (Game.Platform.AdMgr)LuaInterface.ToLua.CheckObject<Game.Platform.AdMgr>(L, 1);
			// The call is variadic: count - 1 strings are read starting at slot 2. For example,
			// ad:LoadRewardAd('a', 'b') gives a count of 3 and a two-element array, and
			// ad:LoadRewardAd() gives a count of 1 and no strings.
			string[] arg0 = LuaInterface.ToLua.CheckParamsString(L, 2, count - 1);
			obj.LoadRewardAd(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowRewardAd(System.IntPtr L)
	{
		try
		{
			// Takes only the manager; any extra argument raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Platform.AdMgr obj = (Game.Platform.AdMgr)LuaInterface.ToLua.CheckObject<Game.Platform.AdMgr>(L, 1);
			obj.ShowRewardAd();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DisposeAds(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Platform.AdMgr obj = (Game.Platform.AdMgr)LuaInterface.ToLua.CheckObject<Game.Platform.AdMgr>(L, 1);
			obj.DisposeAds();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rewardAd(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ByteDance.Union.RewardVideoAd ret = ((Game.Platform.AdMgr)obj).rewardAd;
			// PushSealed pushes the value using its declared type, which suits a type that cannot
			// be subclassed.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardAd on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rewardAd(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Platform.AdMgr self = (Game.Platform.AdMgr)obj;
			// Slot 2 is type-checked as a reward video ad object before assignment; a value of
			// another type raises a Lua error.
			ByteDance.Union.RewardVideoAd arg0 = (ByteDance.Union.RewardVideoAd)LuaInterface.ToLua.CheckObject(L, 2, typeof(ByteDance.Union.RewardVideoAd));
			self.rewardAd = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Passes the object and a nil-index message, as the getter does, so a missing manager
			// is reported as indexing a nil value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardAd on a nil value");
		}
	}
}
