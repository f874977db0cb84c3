/// <summary>
/// Binds Game.Comp.FixedSpeedRotateComp into Lua under the FrameComponent base, so scripts can
/// construct it, drive its per-frame calls and set a facing vector. Register fills the class table
/// for a LuaState. Each callback then takes the component from stack index 1, forwards the call and
/// returns the number of values it pushed. speed is readable and writable from Lua, while isRun has
/// only a getter here, so Lua cannot assign it through this binding.
/// </summary>
public class Game_Comp_FixedSpeedRotateCompWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Game.Comp.FixedSpeedRotateComp), typeof(SceneBase.Components.FrameComponent), null);
		L.RegFunction("Added", Added);
		L.RegFunction("Removed", Removed);
		L.RegFunction("Update", Update);
		L.RegFunction("SetForward", SetForward);
		L.RegFunction("New", _CreateGame_Comp_FixedSpeedRotateComp);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("speed", get_speed, set_speed);
		// No setter is registered for isRun, which makes it read-only from Lua.
		L.RegVar("isRun", get_isRun, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGame_Comp_FixedSpeedRotateComp(System.IntPtr L)
	{
		try
		{
			// Only a bare Type.New() with no arguments constructs an instance. Any other argument
			// count raises a Lua error instead.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.Comp.FixedSpeedRotateComp obj = new Game.Comp.FixedSpeedRotateComp();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Comp.FixedSpeedRotateComp.New");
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
			// The instance must be the only argument, so obj:Update() passes, while obj.Update()
			// with dot syntax arrives with count 0 and is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.FixedSpeedRotateComp obj = (Game.Comp.FixedSpeedRotateComp)LuaInterface.ToLua.CheckObject<Game.Comp.FixedSpeedRotateComp>(L, 1);
			obj.Added();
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
			Game.Comp.FixedSpeedRotateComp obj = (Game.Comp.FixedSpeedRotateComp)LuaInterface.ToLua.CheckObject<Game.Comp.FixedSpeedRotateComp>(L, 1);
			obj.Removed();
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
			Game.Comp.FixedSpeedRotateComp obj = (Game.Comp.FixedSpeedRotateComp)LuaInterface.ToLua.CheckObject<Game.Comp.FixedSpeedRotateComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetForward(System.IntPtr L)
	{
		try
		{
			// SetForward needs the component plus one vector, so obj:SetForward(v) gives count 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.Comp.FixedSpeedRotateComp obj = (Game.Comp.FixedSpeedRotateComp)LuaInterface.ToLua.CheckObject<Game.Comp.FixedSpeedRotateComp>(L, 1);
			// The vector is copied out of Lua as a struct, so the component keeps its own value
			// regardless of later changes to v in Lua.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.SetForward(arg0);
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
			// There is no type check here. A missing target makes the property read below throw,
			// and the catch reports that as indexing speed on nil.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.FixedSpeedRotateComp target = (Game.Comp.FixedSpeedRotateComp)obj;
			float ret = target.speed;
			// The float is widened to a Lua number, so small rounding digits can show up, such as
			// 0.1f reading back as about 0.100000001490116.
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
			Game.Comp.FixedSpeedRotateComp target = (Game.Comp.FixedSpeedRotateComp)obj;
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
	private static int set_speed(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.FixedSpeedRotateComp target = (Game.Comp.FixedSpeedRotateComp)obj;
			// A non-number raises a Lua error, and a number is narrowed from double to float, so
			// precision beyond float's roughly seven digits is lost.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			target.speed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index speed on a nil value");
		}
	}
}
