/*
 * Binds Game.Comp.BulletColliderComp to Lua as a subclass of SceneBase.Components.FrameComponent,
 * exposing a parameterless New plus ResetData, GiveUp, Init, Added and Update. Each method binding
 * validates the stack, forwards to the instance method and pushes nothing back. New is the
 * exception: it pushes the created object. Init is the only overloaded call, chosen by argument
 * count, and it converts a Lua function into the hit callback.
 */
using System;
using Game.Comp;
using LuaInterface;

public class Game_Comp_BulletColliderCompWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BulletColliderComp), typeof(SceneBase.Components.FrameComponent), null);
		L.RegFunction("ResetData", ResetData);
		L.RegFunction("GiveUp", GiveUp);
		L.RegFunction("Init", Init);
		L.RegFunction("Added", Added);
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateGame_Comp_BulletColliderComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGame_Comp_BulletColliderComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument passed to New is rejected with a Lua error rather than ignored.
			if (count == 0)
			{
				BulletColliderComp obj = new BulletColliderComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Comp.BulletColliderComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BulletColliderComp obj = (BulletColliderComp)ToLua.CheckObject<BulletColliderComp>(L, 1);
			obj.ResetData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GiveUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BulletColliderComp obj = (BulletColliderComp)ToLua.CheckObject<BulletColliderComp>(L, 1);
			obj.GiveUp();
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
			int count = LuaDLL.lua_gettop(L);

			// Three slots (self, callback, lifetime) select Init(callback, lifeTime). Four slots
			// add a Vector3 from index 4 and select the three-parameter overload, so comp:Init(f,
			// 2, v) counts four slots including self. Any other count raises a Lua error.
			if (count == 3)
			{
				BulletColliderComp obj = (BulletColliderComp)ToLua.CheckObject<BulletColliderComp>(L, 1);
				// CheckDelegate turns the value at index 2 into a BulletHitCallback, raising an
				// error if it cannot.
				BulletHitCallback _callback = (BulletHitCallback)ToLua.CheckDelegate<BulletHitCallback>(L, 2);
				// lifeTime is read as a double and narrowed to float, for example 2 becomes 2f.
				float _lifeTime = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.Init(_callback,_lifeTime);
				return 0;
			}
			else if (count == 4)
			{
				BulletColliderComp obj = (BulletColliderComp)ToLua.CheckObject<BulletColliderComp>(L, 1);
				BulletHitCallback _callback = (BulletHitCallback)ToLua.CheckDelegate<BulletHitCallback>(L, 2);
				float _lifeTime = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 _offsetByScreen = ToLua.ToVector3(L, 4);
				obj.Init(_callback,_lifeTime,_offsetByScreen);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Comp.BulletColliderComp.Init");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Added(IntPtr L)
	{
		try
		{
			// Added, like ResetData, GiveUp and Update, takes only self, so any extra argument
			// fails the count check.
			ToLua.CheckArgsCount(L, 1);
			BulletColliderComp obj = (BulletColliderComp)ToLua.CheckObject<BulletColliderComp>(L, 1);
			obj.Added();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BulletColliderComp obj = (BulletColliderComp)ToLua.CheckObject<BulletColliderComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
