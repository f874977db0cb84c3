/// <summary>
/// Exposes Game.Comp.ModelMatComp to Lua through the ToLua binding. Register declares it as a
/// subclass of SceneBase.Components.Component and maps six method names, a constructor, a string
/// converter and two read-only properties to static callbacks. Each callback receives the raw Lua
/// state, reads the instance from stack slot 1 and any arguments from the slots after it, calls the
/// matching C# member, pushes any result and returns how many values it pushed. Register must run
/// against a LuaState before Lua code can use the class. Any .NET exception thrown inside a
/// callback becomes a Lua error instead of escaping into native code.
/// </summary>
public class Game_Comp_ModelMatCompWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered up to EndClass is attached to ModelMatComp, and the second type
		// names its base class for the binding.
		L.BeginClass(typeof(Game.Comp.ModelMatComp), typeof(SceneBase.Components.Component));
		L.RegFunction("Added", Added);
		L.RegFunction("AddMat", AddMat);
		L.RegFunction("RemoveMat", RemoveMat);
		L.RegFunction("Removed", Removed);
		L.RegFunction("ResetData", ResetData);
		L.RegFunction("GiveUp", GiveUp);
		L.RegFunction("New", _CreateGame_Comp_ModelMatComp);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter makes originMats and renderers read-only from Lua, because no C# callback
		// exists for an assignment to reach.
		L.RegVar("originMats", get_originMats, null);
		L.RegVar("renderers", get_renderers, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static callback so that native Lua code can invoke it as a
	/// LuaCSFunction under ahead-of-time compiled Mono builds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_Comp_ModelMatComp(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack. New accepts only a call with
			// none, so ModelMatComp.New() creates an instance and New(x) falls to the error
			// branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.Comp.ModelMatComp obj = new Game.Comp.ModelMatComp();
				// The new object is the single return value, hence the return of 1.
				LuaInterface.ToLua.PushObject(L,obj);
				return 1;
			}
			else
			{
				// Raises the error on the Lua side; returning its result only keeps the callback's
				// int signature.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Comp.ModelMatComp.New");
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
			// Exactly one stack value is allowed: the instance itself, as in a colon call
			// comp:Added().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Comp.ModelMatComp obj = (Game.Comp.ModelMatComp)LuaInterface.ToLua.CheckObject<Game.Comp.ModelMatComp>(L, 1);
			obj.Added();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddMat(System.IntPtr L)
	{
		try
		{
			// AddMat is chosen by argument count, with slot 1 always the instance. Four values
			// mean renderer, string and material, and five add a boolean in slot 5. For example,
			// comp:AddMat(r, s, m) leaves 4 values and takes the first branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				Game.Comp.ModelMatComp obj = (Game.Comp.ModelMatComp)LuaInterface.ToLua.CheckObject<Game.Comp.ModelMatComp>(L, 1);
				UnityEngine.Renderer arg0 = (UnityEngine.Renderer)LuaInterface.ToLua.CheckObject<UnityEngine.Renderer>(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 4);
				Game.Comp.MatCtrlData o = obj.AddMat(arg0,arg1,arg2);
				// The MatCtrlData returned by AddMat goes back to Lua as the single result.
				LuaInterface.ToLua.PushObject(L,o);
				return 1;
			}
			else if (count == 5)
			{
				Game.Comp.ModelMatComp obj = (Game.Comp.ModelMatComp)LuaInterface.ToLua.CheckObject<Game.Comp.ModelMatComp>(L, 1);
				UnityEngine.Renderer arg0 = (UnityEngine.Renderer)LuaInterface.ToLua.CheckObject<UnityEngine.Renderer>(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				Game.Comp.MatCtrlData o = obj.AddMat(arg0,arg1,arg2,arg3);
				LuaInterface.ToLua.PushObject( L,o );
                return 1;
			}
			else
			{
				// Any other count reaches this error, such as a call passing only a renderer. The
				// boolean form can't be chosen without the three earlier arguments.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Comp.ModelMatComp.AddMat");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveMat(System.IntPtr L)
	{
		try
		{
			// Three values are required: the instance, a Renderer and a string, in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Game.Comp.ModelMatComp obj = (Game.Comp.ModelMatComp)LuaInterface.ToLua.CheckObject<Game.Comp.ModelMatComp>(L, 1);
			UnityEngine.Renderer arg0 = (UnityEngine.Renderer)LuaInterface.ToLua.CheckObject<UnityEngine.Renderer>(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.RemoveMat(arg0,arg1);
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
			Game.Comp.ModelMatComp obj = (Game.Comp.ModelMatComp)LuaInterface.ToLua.CheckObject<Game.Comp.ModelMatComp>(L, 1);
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
			Game.Comp.ModelMatComp obj = (Game.Comp.ModelMatComp)LuaInterface.ToLua.CheckObject<Game.Comp.ModelMatComp>(L, 1);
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
			Game.Comp.ModelMatComp obj = (Game.Comp.ModelMatComp)LuaInterface.ToLua.CheckObject<Game.Comp.ModelMatComp>(L, 1);
			obj.GiveUp();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_originMats(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever ToObject produced,
		// including null, along with the nil-index message to toluaL_exception.
		object o = null;

		try
		{
			// Unlike the method callbacks, the getter reads slot 1 with ToObject. It relies on the
			// cast and field read below to throw for a nil or wrong-typed value, which the catch
			// then reports.
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<UnityEngine.Renderer,UnityEngine.Material[]> ret = ((Game.Comp.ModelMatComp)o).originMats;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index originMats on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_renderers(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Renderer[] ret = ((Game.Comp.ModelMatComp)o).renderers;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderers on a nil value");
		}
	}
}
