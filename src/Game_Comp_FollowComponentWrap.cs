/// <summary>
/// Exposes Game.Comp.FollowComponent to Lua, deriving in Lua from
/// SceneBase.Components.LateFrameComponent rather than the FrameComponent base that the other
/// component bindings use. Scripts construct it with New and supply a target through one of two
/// setters, one taking a SceneObject and one taking a Unity Transform, plus an offset vector. Each
/// callback checks the argument count and types before forwarding to the component, and converts
/// any C# exception into a Lua error. Only methods are registered, with no Lua-visible fields, so
/// any state the component holds is reachable solely through these calls.
/// </summary>
public class Game_Comp_FollowComponentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Because LateFrameComponent is the base, any of its members not listed here are still
		// found through that base's table.
		L.BeginClass(typeof(Game.Comp.FollowComponent), typeof(SceneBase.Components.LateFrameComponent), null);
		L.RegFunction("Added", Added);
		L.RegFunction("ResetData", ResetData);
		L.RegFunction("GiveUp", GiveUp);
		L.RegFunction("SetTargetSo", SetTargetSo);
		L.RegFunction("SetTargetTransform", SetTargetTransform);
		L.RegFunction("SetOffset", SetOffset);
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateGame_Comp_FollowComponent);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGame_Comp_FollowComponent(System.IntPtr L)
	{
		try
		{
			// Construction takes no arguments, so FollowComponent.New() works, but
			// FollowComponent:New() passes the class table, gives count 1 and is rejected.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.Comp.FollowComponent obj = new Game.Comp.FollowComponent();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Comp.FollowComponent.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Added(System.IntPtr L)
	{
		try
		{
			// Exactly the instance is required, which rejects dot-syntax calls that omit self and
			// calls with extra values.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.FollowComponent obj = (Game.Comp.FollowComponent)LuaInterface.ToLua.CheckObject<Game.Comp.FollowComponent>(L, 1);
			obj.Added();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ResetData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.FollowComponent obj = (Game.Comp.FollowComponent)LuaInterface.ToLua.CheckObject<Game.Comp.FollowComponent>(L, 1);
			obj.ResetData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GiveUp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.FollowComponent obj = (Game.Comp.FollowComponent)LuaInterface.ToLua.CheckObject<Game.Comp.FollowComponent>(L, 1);
			obj.GiveUp();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTargetSo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.Comp.FollowComponent obj = (Game.Comp.FollowComponent)LuaInterface.ToLua.CheckObject<Game.Comp.FollowComponent>(L, 1);
			// Argument 2 must be a SceneObject, and a value of another type raises a Lua error
			// before SetTargetSo runs.
			SceneBase.SceneObjects.SceneObject arg0 = (SceneBase.SceneObjects.SceneObject)LuaInterface.ToLua.CheckObject<SceneBase.SceneObjects.SceneObject>(L, 2);
			obj.SetTargetSo(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTargetTransform(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.Comp.FollowComponent obj = (Game.Comp.FollowComponent)LuaInterface.ToLua.CheckObject<Game.Comp.FollowComponent>(L, 1);
			// This variant takes a Unity Transform at index 2 and rejects other types the same
			// way.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetTargetTransform(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetOffset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.Comp.FollowComponent obj = (Game.Comp.FollowComponent)LuaInterface.ToLua.CheckObject<Game.Comp.FollowComponent>(L, 1);
			// ToVector3 copies the Lua vector into a struct, so the offset stored by the component
			// is unaffected by later edits to the Lua value.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.SetOffset(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			// The catch below turns an exception thrown inside Update into a Lua error for the
			// calling script instead of letting it escape the callback.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.FollowComponent obj = (Game.Comp.FollowComponent)LuaInterface.ToLua.CheckObject<Game.Comp.FollowComponent>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
