/// <summary>
/// Binds Game.Comp.ParabolaMoveComp, registered under SceneBase.Components.FrameComponent, so Lua
/// can construct it and call ResetData, GiveUp, MoveTo, SetData and Update on it; no fields or
/// properties are exposed. MoveTo and SetData each accept several argument lists. Their callbacks
/// pick one by the number of values on the Lua stack and read each argument by position after the
/// instance in slot 1. The remaining method callbacks accept exactly the instance. Any .NET
/// exception raised while reading arguments or running the call is caught and re-raised as a Lua
/// error.
/// </summary>
public class Game_Comp_ParabolaMoveCompWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Game.Comp.ParabolaMoveComp), typeof(SceneBase.Components.FrameComponent));
		L.RegFunction("ResetData", ResetData);
		L.RegFunction("GiveUp", GiveUp);
		L.RegFunction("MoveTo", MoveTo);
		L.RegFunction("SetData", SetData);
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateGame_Comp_ParabolaMoveComp);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Only methods are registered here, so Lua cannot read or write ParabolaMoveComp state
		// through this binding.
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_Comp_ParabolaMoveComp(System.IntPtr L)
	{
		try
		{
			// New constructs only when the stack is empty.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.Comp.ParabolaMoveComp obj = new Game.Comp.ParabolaMoveComp();
				LuaInterface.ToLua.PushObject(L,obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Comp.ParabolaMoveComp.New");
			}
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
			Game.Comp.ParabolaMoveComp obj = (Game.Comp.ParabolaMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.ParabolaMoveComp>(L, 1);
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
			Game.Comp.ParabolaMoveComp obj = (Game.Comp.ParabolaMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.ParabolaMoveComp>(L, 1);
			obj.GiveUp();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MoveTo(System.IntPtr L)
	{
		try
		{
			// Counts include the instance, so each extra value selects the next form. Three values
			// pass a Vector3 and a number, four add a second number, five add a MoveEndCallBack,
			// and six add a boolean. For example, comp:MoveTo(pos, 2, 0.5) puts 4 values on the
			// stack and calls the three-parameter MoveTo.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Game.Comp.ParabolaMoveComp obj = (Game.Comp.ParabolaMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.ParabolaMoveComp>(L, 1);
				// The Vector3 in slot 2 is read with ToVector3. The numbers after it are validated
				// with luaL_checknumber and narrowed from double to float.
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.MoveTo(arg0,arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.Comp.ParabolaMoveComp obj = (Game.Comp.ParabolaMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.ParabolaMoveComp>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.MoveTo(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 5)
			{
				Game.Comp.ParabolaMoveComp obj = (Game.Comp.ParabolaMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.ParabolaMoveComp>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// CheckDelegate reads slot 5 as a MoveEndCallBack, so the value there is bound
				// into that delegate type before MoveTo receives it.
				Game.Comp.MoveEndCallBack arg3 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 5);
				obj.MoveTo(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 6)
			{
				Game.Comp.ParabolaMoveComp obj = (Game.Comp.ParabolaMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.ParabolaMoveComp>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				Game.Comp.MoveEndCallBack arg3 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 5);
				// The boolean in slot 6 is only accepted after the four preceding arguments, so it
				// cannot be supplied without a callback in slot 5.
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				obj.MoveTo(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			else
			{
				// Fewer than 3 or more than 6 values match no MoveTo form and end here as a Lua
				// error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Comp.ParabolaMoveComp.MoveTo");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		try
		{
			// SetData follows the same scheme shifted by one slot. Slots 2 and 3 hold two Vector3
			// values, slots 4 and 5 hold two numbers, slot 6 holds an optional MoveEndCallBack,
			// and slot 7 an optional boolean. Five, six and seven values select the four-, five-
			// and six-parameter calls.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				Game.Comp.ParabolaMoveComp obj = (Game.Comp.ParabolaMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.ParabolaMoveComp>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.SetData(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 6)
			{
				Game.Comp.ParabolaMoveComp obj = (Game.Comp.ParabolaMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.ParabolaMoveComp>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				Game.Comp.MoveEndCallBack arg4 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 6);
				obj.SetData(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			else if (count == 7)
			{
				Game.Comp.ParabolaMoveComp obj = (Game.Comp.ParabolaMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.ParabolaMoveComp>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				Game.Comp.MoveEndCallBack arg4 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				obj.SetData(arg0,arg1,arg2,arg3,arg4,arg5);
				return 0;
			}
			else
			{
				// Fewer than 5 or more than 7 values match no SetData form and end here as a Lua
				// error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Comp.ParabolaMoveComp.SetData");
			}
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
			// Update takes no arguments beyond the instance, like ResetData and GiveUp, so
			// comp:Update() is the only accepted call shape.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.ParabolaMoveComp obj = (Game.Comp.ParabolaMoveComp)LuaInterface.ToLua.CheckObject<Game.Comp.ParabolaMoveComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
