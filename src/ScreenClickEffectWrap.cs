/// <summary>
/// Lets Lua scripts read and write the configuration fields of a ScreenClickEffect component (a
/// MonoBehaviour) and compare two such components. Register must run first: it declares the class,
/// then attaches the equality and tostring metamethods and a getter/setter pair for each field.
/// Each accessor takes the component from stack slot 1. It casts the component without a type
/// check, reads or assigns the field, and turns any exception into a Lua error. fxSample is
/// registered with a null getter, so Lua can assign it but cannot read it back.
/// </summary>
public class ScreenClickEffectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket every registration; anything registered outside that
		// pair does not attach to this class.
		L.BeginClass(typeof(ScreenClickEffect), typeof(UnityEngine.MonoBehaviour));
		// Without __eq, Lua's == on two userdata compares only their identity; this routes the
		// comparison through Unity's Object equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("fxLifeTime", get_fxLifeTime, set_fxLifeTime);
		L.RegVar("fxContainer", get_fxContainer, set_fxContainer);
		L.RegVar("fxRenderCamera", get_fxRenderCamera, set_fxRenderCamera);
		L.RegVar("fxSample", null, set_fxSample);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed component compares equal to a
			// null reference.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fxLifeTime(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can hand whatever was read from slot 1,
		// possibly null, to the error helper along with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// No type check comes before the cast. A null self passes the cast and throws at the
			// field read; a value of another type throws InvalidCastException. Both paths end in
			// the catch.
			ScreenClickEffect obj = (ScreenClickEffect)o;
			float ret = obj.fxLifeTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			// The return value is how many results were pushed for the Lua caller.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fxLifeTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fxContainer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScreenClickEffect obj = (ScreenClickEffect)o;
			UnityEngine.RectTransform ret = obj.fxContainer;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fxContainer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fxRenderCamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScreenClickEffect obj = (ScreenClickEffect)o;
			UnityEngine.Camera ret = obj.fxRenderCamera;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fxRenderCamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fxLifeTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScreenClickEffect obj = (ScreenClickEffect)o;
			// luaL_checknumber raises a Lua error for a non-number and returns a double, which is
			// narrowed to float here.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fxLifeTime = arg0;
			// Setters return 0 because they push no result.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fxLifeTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fxContainer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScreenClickEffect obj = (ScreenClickEffect)o;
			// Unlike slot 1, the new value is type-checked as a RectTransform before the cast, so
			// a wrong component type fails here and the field is not assigned.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.fxContainer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fxContainer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fxRenderCamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScreenClickEffect obj = (ScreenClickEffect)o;
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.fxRenderCamera = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fxRenderCamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fxSample(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScreenClickEffect obj = (ScreenClickEffect)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// This setter is Lua's only access to fxSample, because Register gives it no getter.
			obj.fxSample = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fxSample on a nil value");
		}
	}
}
