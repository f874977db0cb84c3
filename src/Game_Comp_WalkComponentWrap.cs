/// <summary>
/// Exposes a walking component to Lua scripts. Register installs a class table tied to the
/// component type, inherits the frame component's bindings, and maps each Lua name to a static
/// callback here. Every callback reads its arguments off the Lua stack, converts them to C# values,
/// forwards them to the component and returns how many results it pushed. Slot 1 always holds the
/// component itself, as in a colon-style call. Methods with optional trailing arguments pick an
/// overload only from the stack size, so a call with an unexpected count raises a Lua error instead
/// of falling back to defaults. Any C# exception is caught and raised in Lua instead of crossing
/// the native boundary.
/// </summary>
public class Game_Comp_WalkComponentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Members must be registered between BeginClass and EndClass. Passing the base type lets
		// Lua lookups fall back to members bound for the frame component.
		L.BeginClass(typeof(Game.Comp.WalkComponent), typeof(SceneBase.Components.FrameComponent));
		L.RegFunction("ResetData", new LuaInterface.LuaCSFunction(ResetData));
		L.RegFunction("GiveUp", new LuaInterface.LuaCSFunction(GiveUp));
		L.RegFunction("MoveDirectlyTo", new LuaInterface.LuaCSFunction(MoveDirectlyTo));
		L.RegFunction("MoveDirectlyFromTo", new LuaInterface.LuaCSFunction(MoveDirectlyFromTo));
		L.RegFunction("MoveByDirection", new LuaInterface.LuaCSFunction(MoveByDirection));
		L.RegFunction("ReadyMove", new LuaInterface.LuaCSFunction(ReadyMove));
		L.RegFunction("AddMovePt", new LuaInterface.LuaCSFunction(AddMovePt));
		L.RegFunction("StartMove", new LuaInterface.LuaCSFunction(StartMove));
		L.RegFunction("SetData", new LuaInterface.LuaCSFunction(SetData));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(Update));
		L.RegFunction("MoveEnd", new LuaInterface.LuaCSFunction(MoveEnd));
		L.RegFunction("Stop", new LuaInterface.LuaCSFunction(Stop));
		// New accepts no arguments, so Lua must call it with a dot, as WalkComponent.New(). A
		// colon call puts the class table on the stack and fails the count check.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGame_Comp_WalkComponent));
		// Reuses the shared tostring handler, so printing the object in Lua shows its C# string
		// form.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// A null getter makes moveSpeed write-only from Lua. isRun below gets only a getter, so it
		// is read-only; each has no accessor in the other direction.
		L.RegVar("moveSpeed", null, new LuaInterface.LuaCSFunction(set_moveSpeed));
		L.RegVar("isRun", new LuaInterface.LuaCSFunction(get_isRun), null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the callback as invoked from native code, which ahead-of-time compiled builds need
	/// before a static method can be handed to the Lua runtime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_Comp_WalkComponent(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on this call's stack, which is the argument
			// count including the component.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.Comp.WalkComponent obj = new Game.Comp.WalkComponent();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error. Its result is returned only so the method has an
				// int to return.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Comp.WalkComponent.New");
			}
		}
		catch (System.Exception e)
		{
			// Turning the exception into a Lua error keeps a managed exception from unwinding
			// through native Lua frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetData(System.IntPtr L)
	{
		try
		{
			// Only slot 1, the component, is allowed, so these no-argument methods must be called
			// as comp:ResetData(); any extra argument raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not a walk component.
			Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
			obj.ResetData();
			// Returning zero means nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch (System.Exception e)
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
			Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
			obj.GiveUp();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MoveDirectlyTo(System.IntPtr L)
	{
		try
		{
			// The overload is chosen by stack size, counting the component. A count of 3 is a
			// vector and a number, 4 adds an end callback, and 5 adds a boolean. For example,
			// comp:MoveDirectlyTo(pos, 2.5) gives a count of 3 and runs the first branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				// ToVector3 reads the vector value at slot 2 into a Unity Vector3.
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				// luaL_checknumber raises a Lua error on a non-number. The double it returns is
				// narrowed to float to match the C# signature.
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.MoveDirectlyTo(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// CheckDelegate turns the Lua value at slot 4 into a MoveEndCallBack delegate that
				// the component can hold and invoke later.
				Game.Comp.MoveEndCallBack arg2 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 4);
				obj.MoveDirectlyTo(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				Game.Comp.MoveEndCallBack arg2 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.MoveDirectlyTo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Comp.WalkComponent.MoveDirectlyTo");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MoveDirectlyFromTo(System.IntPtr L)
	{
		try
		{
			// This is the same scheme shifted by one, because two vectors come first. A count of 4
			// is both vectors and a number, 5 adds a callback, and 6 adds a trailing boolean.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.MoveDirectlyFromTo(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				Game.Comp.MoveEndCallBack arg3 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 5);
				obj.MoveDirectlyFromTo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				Game.Comp.MoveEndCallBack arg3 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				obj.MoveDirectlyFromTo(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Comp.WalkComponent.MoveDirectlyFromTo");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MoveByDirection(System.IntPtr L)
	{
		try
		{
			// There are only two shapes: 3 for a vector and a number, and 4 adding a boolean. This
			// method takes no callback, so a function in slot 4 fails the boolean check.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.MoveByDirection(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.MoveByDirection(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Comp.WalkComponent.MoveByDirection");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReadyMove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
			obj.ReadyMove();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddMovePt(System.IntPtr L)
	{
		try
		{
			// Exactly three slots are required: the component and two numbers, each narrowed to
			// float. For example, comp:AddMovePt(1, 2) passes 1f and 2f.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.AddMovePt(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartMove(System.IntPtr L)
	{
		try
		{
			// A count of 2 is a number alone, 3 adds a callback, and 4 adds a boolean after the
			// callback.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.StartMove(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Game.Comp.MoveEndCallBack arg1 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 3);
				obj.StartMove(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Game.Comp.MoveEndCallBack arg1 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.StartMove(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Comp.WalkComponent.StartMove");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		try
		{
			// A count of 3 is a list and a number, 4 adds a callback, and 5 adds a boolean. No
			// shape accepts a list alone.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				// Slot 2 is type-checked as a List<Vector3> object; it is not built element by
				// element here.
				System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.SetData(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				Game.Comp.MoveEndCallBack arg2 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 4);
				obj.SetData(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
				System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				Game.Comp.MoveEndCallBack arg2 = (Game.Comp.MoveEndCallBack)LuaInterface.ToLua.CheckDelegate<Game.Comp.MoveEndCallBack>(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.SetData(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Comp.WalkComponent.SetData");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			// Update is bound like any other method, so a script can call it directly with the
			// component as its only argument.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MoveEnd(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
			obj.MoveEnd();
			return 0;
		}
		catch (System.Exception e)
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
			Game.Comp.WalkComponent obj = (Game.Comp.WalkComponent)LuaInterface.ToLua.CheckObject<Game.Comp.WalkComponent>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isRun(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass along whatever slot 1 yielded.
		object obj = null;

		try
		{
			// ToObject does no type check here. A wrong type fails at the cast and a nil self
			// fails on member access, and both land in the catch.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((Game.Comp.WalkComponent)obj).isRun;
			// Pushes one boolean and returns 1, so the field read in Lua yields exactly that
			// value.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The object and the nil-index message are passed along so the error can describe
			// indexing a missing object.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isRun on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_moveSpeed(System.IntPtr L)
	{
		object obj = null;

		try
		{
			// For a field assignment, slot 1 is the target object and slot 2 the new value.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.Comp.WalkComponent self = (Game.Comp.WalkComponent)obj;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The narrowed float is stored as given; nothing here checks its range, so zero or
			// negative values pass through.
			self.moveSpeed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveSpeed on a nil value");
		}
	}
}
