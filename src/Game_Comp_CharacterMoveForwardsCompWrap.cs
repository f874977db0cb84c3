/// <summary>
/// Exposes Game.Comp.CharacterMoveForwardsComp to Lua as a class table that derives from
/// SceneBase.Components.FrameComponent, with each entry routed to one of the static callbacks
/// below. Register must run against a LuaState before scripts can use the type. Each callback then
/// reads its arguments from the Lua stack by position, with the component itself at index 1,
/// forwards the call and returns how many values it pushed back. Method callbacks check argument
/// count and type before touching the component. The property accessors fetch the target without a
/// type check and turn any failure into a Lua error that names the member. From Lua, speed and
/// isRun can be read and written, but forward can only be read.
/// </summary>
public class Game_Comp_CharacterMoveForwardsCompWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass lands in this type's table,
		// and the base type lets Lua reach FrameComponent members that are not registered here.
		L.BeginClass(typeof(Game.Comp.CharacterMoveForwardsComp), typeof(SceneBase.Components.FrameComponent), null);
		L.RegFunction("Added", Added);
		L.RegFunction("Removed", Removed);
		L.RegFunction("ResetData", ResetData);
		L.RegFunction("GiveUp", GiveUp);
		L.RegFunction("Update", Update);
		L.RegFunction("MoveForward", MoveForward);
		L.RegFunction("Stop", Stop);
		L.RegFunction("New", _CreateGame_Comp_CharacterMoveForwardsComp);
		// Routes Lua's tostring() on an instance through the shared ToLua string conversion.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("isRun", get_isRun, set_isRun);
		// A null setter leaves forward without a Lua setter, so scripts can read it but cannot
		// assign it through this binding.
		L.RegVar("forward", get_forward, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGame_Comp_CharacterMoveForwardsComp(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, and only the no-argument form is accepted.
			// Type.New() succeeds, while Type:New() passes the class table as argument 1, gets
			// count 1 and falls to the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.Comp.CharacterMoveForwardsComp obj = new Game.Comp.CharacterMoveForwardsComp();
				// The new instance is pushed onto the stack, and the returned 1 tells Lua that one
				// result is waiting there.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Comp.CharacterMoveForwardsComp.New");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception, including one from the constructor, is converted into a Lua error
			// instead of propagating out of the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Added(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance, is required. Calling obj.Added() with dot syntax
			// (count 0) or with extra arguments raises a Lua error before the component is
			// touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects an argument of another type with a Lua error, so the cast that
			// follows cannot fail on a mismatched type.
			Game.Comp.CharacterMoveForwardsComp obj = (Game.Comp.CharacterMoveForwardsComp)LuaInterface.ToLua.CheckObject<Game.Comp.CharacterMoveForwardsComp>(L, 1);
			obj.Added();
			// Returning 0 means the call yields no values to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Removed(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.CharacterMoveForwardsComp obj = (Game.Comp.CharacterMoveForwardsComp)LuaInterface.ToLua.CheckObject<Game.Comp.CharacterMoveForwardsComp>(L, 1);
			obj.Removed();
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
			Game.Comp.CharacterMoveForwardsComp obj = (Game.Comp.CharacterMoveForwardsComp)LuaInterface.ToLua.CheckObject<Game.Comp.CharacterMoveForwardsComp>(L, 1);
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
			Game.Comp.CharacterMoveForwardsComp obj = (Game.Comp.CharacterMoveForwardsComp)LuaInterface.ToLua.CheckObject<Game.Comp.CharacterMoveForwardsComp>(L, 1);
			obj.GiveUp();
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
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.CharacterMoveForwardsComp obj = (Game.Comp.CharacterMoveForwardsComp)LuaInterface.ToLua.CheckObject<Game.Comp.CharacterMoveForwardsComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int MoveForward(System.IntPtr L)
	{
		try
		{
			// Two arguments are required: the component at index 1 and a direction at index 2, so
			// obj:MoveForward(v) arrives with count 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.Comp.CharacterMoveForwardsComp obj = (Game.Comp.CharacterMoveForwardsComp)LuaInterface.ToLua.CheckObject<Game.Comp.CharacterMoveForwardsComp>(L, 1);
			// Vector3 is a struct, so the component receives a copy, and later edits to the Lua
			// value do not reach it.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.MoveForward(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Stop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.CharacterMoveForwardsComp obj = (Game.Comp.CharacterMoveForwardsComp)LuaInterface.ToLua.CheckObject<Game.Comp.CharacterMoveForwardsComp>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_speed(System.IntPtr L)
	{
		object obj = null;

		try
		{
			// ToObject does no type check. If there is no target, the property read below throws,
			// and the catch turns that into the "attempt to index speed on a nil value" error.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.CharacterMoveForwardsComp target = (Game.Comp.CharacterMoveForwardsComp)obj;
			float ret = target.speed;
			// The float widens to a Lua number, so a speed of 0.1f reads back as about
			// 0.100000001490116 rather than exactly 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isRun(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.CharacterMoveForwardsComp target = (Game.Comp.CharacterMoveForwardsComp)obj;
			bool ret = target.isRun;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isRun on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_forward(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.CharacterMoveForwardsComp target = (Game.Comp.CharacterMoveForwardsComp)obj;
			// Lua receives a snapshot of forward, so changing the returned vector in Lua does not
			// alter the component.
			UnityEngine.Vector3 ret = target.forward;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index forward on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_speed(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.CharacterMoveForwardsComp target = (Game.Comp.CharacterMoveForwardsComp)obj;
			// luaL_checknumber raises a Lua error for a non-number. The double is then narrowed to
			// float, so 1e40 becomes infinity.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			target.speed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isRun(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.CharacterMoveForwardsComp target = (Game.Comp.CharacterMoveForwardsComp)obj;
			// Only a boolean is accepted, so nil or 0 cannot be used to clear isRun.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			target.isRun = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isRun on a nil value");
		}
	}
}
