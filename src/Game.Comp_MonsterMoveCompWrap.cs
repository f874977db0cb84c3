/// <summary>
/// Binds Game.Comp.MonsterMoveComp, registered as a subclass of
/// SceneBase.Components.FrameComponent, so Lua can create it, call its seven instance methods, and
/// read or write four of its members. Method callbacks check the exact number of stack values,
/// fetch the instance from slot 1 with CheckObject, and call through. Property callbacks come in
/// getter and setter pairs: both read slot 1 with ToObject, the setter takes the new value from
/// slot 2, and the getter pushes the current value. Every callback converts .NET exceptions into
/// Lua errors, and Register must run on a LuaState before the class exists on the Lua side.
/// </summary>
public class Game_Comp_MonsterMoveCompWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Game.Comp.MonsterMoveComp), typeof(SceneBase.Components.FrameComponent));
		L.RegFunction("Added", Added);
		L.RegFunction("Removed", Removed);
		L.RegFunction("ResetData", ResetData);
		L.RegFunction("GiveUp", GiveUp);
		L.RegFunction("SetTarget", SetTarget);
		L.RegFunction("Update", Update);
		L.RegFunction("Stop", Stop);
		L.RegFunction("New", _CreateGame_Comp_MonsterMoveComp);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each of these four members has both a getter and a setter, so Lua can assign them as
		// well as read them.
		L.RegVar("m_agent", get_m_agent, set_m_agent);
		L.RegVar("m_isRun", get_m_isRun, set_m_isRun);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("isRun", get_isRun, set_isRun);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_Comp_MonsterMoveComp(System.IntPtr L)
	{
		try
		{
			// Only a call with an empty stack, MonsterMoveComp.New(), constructs an object;
			// passing any argument sends the call to the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.Comp.MonsterMoveComp obj = new Game.Comp.MonsterMoveComp();
				LuaInterface.ToLua.PushObject(L,obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Comp.MonsterMoveComp.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L,e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Added(System.IntPtr L)
	{
		try
		{
			// The single allowed value is the instance, so comp:Added() works while comp:Added(x)
			// fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.MonsterMoveComp obj = (Game.Comp.MonsterMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.MonsterMoveComp>(L, 1);
			obj.Added();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Removed(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.MonsterMoveComp obj = (Game.Comp.MonsterMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.MonsterMoveComp>(L, 1);
			obj.Removed();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.MonsterMoveComp obj = (Game.Comp.MonsterMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.MonsterMoveComp>(L, 1);
			obj.ResetData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GiveUp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.MonsterMoveComp obj = (Game.Comp.MonsterMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.MonsterMoveComp>(L, 1);
			obj.GiveUp();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTarget(System.IntPtr L)
	{
		try
		{
			// Two values are required: the instance in slot 1 and a Transform in slot 2, which is
			// checked against that type before SetTarget runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.Comp.MonsterMoveComp obj = (Game.Comp.MonsterMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.MonsterMoveComp>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetTarget(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			// Update is exposed like the other parameterless methods, so Lua can call
			// comp:Update() itself with exactly the instance on the stack.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.MonsterMoveComp obj = (Game.Comp.MonsterMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.MonsterMoveComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Stop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.MonsterMoveComp obj = (Game.Comp.MonsterMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.MonsterMoveComp>(L, 1);
			obj.Stop();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_agent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AI.NavMeshAgent ret = ((Game.Comp.MonsterMoveComp)o).m_agent;
			// The NavMeshAgent held in m_agent is pushed as the single result.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_agent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_isRun(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((Game.Comp.MonsterMoveComp)o).m_isRun;
			// The C# bool becomes a Lua boolean, so Lua sees true or false rather than a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_isRun on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_speed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((Game.Comp.MonsterMoveComp)o).speed;
			// The float is widened to a Lua number, so a speed of 3.5f reads back in Lua as 3.5. A
			// value such as 0.1f shows its float rounding once widened.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isRun(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((Game.Comp.MonsterMoveComp)o).isRun;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isRun on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_agent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.MonsterMoveComp obj = (Game.Comp.MonsterMoveComp)o;
			// The setter reads its value from slot 2, after the instance in slot 1. It validates
			// the value as a NavMeshAgent with the non-generic CheckObject and an explicit type.
			UnityEngine.AI.NavMeshAgent arg0 = (UnityEngine.AI.NavMeshAgent)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AI.NavMeshAgent));
			obj.m_agent = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// The setter passes the same nil-index text as the getter, so both directions report a
			// nil instance with the m_agent message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_agent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_isRun(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.MonsterMoveComp obj = (Game.Comp.MonsterMoveComp)o;
			// luaL_checkboolean takes the boolean from slot 2 for the assignment.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.m_isRun = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_isRun on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_speed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.MonsterMoveComp obj = (Game.Comp.MonsterMoveComp)o;
			// luaL_checknumber yields a double that is narrowed to float here. For example, 2.75
			// stays exact, 0.1 becomes the nearest float, and a value beyond float range such as
			// 1e39 becomes infinity.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isRun(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.MonsterMoveComp obj = (Game.Comp.MonsterMoveComp)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// isRun and m_isRun are written through separate callbacks, so setting one from Lua
			// goes only to that member.
			obj.isRun = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isRun on a nil value");
		}
	}
}
