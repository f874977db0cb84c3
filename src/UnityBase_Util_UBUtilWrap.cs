/*
 * Exposes UnityBase.Util.UBUtil to Lua scripts through ToLua, so Lua code can build instances and
 * call the class's angle, child lookup, component, cloning, key/value storage and colour helpers.
 * Register builds the Lua class table once, binding each Lua name to one static callback below.
 * Every callback reads its arguments from the Lua stack, with the UBUtil instance at index 1 (the
 * colon-call receiver), converts them to .NET types, forwards the call, and pushes any result
 * back. The return value is the number of results pushed: 0 for setters and void methods, 1
 * otherwise. Any .NET exception is caught and turned into a Lua error.
 */
using System;
using LuaInterface;

public class UnityBase_Util_UBUtilWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua code can use UBUtil; BeginClass opens the class table
	/// and EndClass closes it, so every RegFunction and RegVar call has to sit between them.
	/// Passing System.Object as the base type gives the Lua class no other registered parent.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityBase.Util.UBUtil), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("GetBytesReader", GetBytesReader);
		L.RegFunction("CalAngleY", CalAngleY);
		L.RegFunction("CalAngleYRight", CalAngleYRight);
		L.RegFunction("Angle2Client", Angle2Client);
		L.RegFunction("Angle2Server", Angle2Server);
		L.RegFunction("GetSimpleDistanceFromMainCamera", GetSimpleDistanceFromMainCamera);
		L.RegFunction("FindGoChild", FindGoChild);
		L.RegFunction("FindTfChild", FindTfChild);
		L.RegFunction("GetAddComponent", GetAddComponent);
		L.RegFunction("Clone", Clone);
		L.RegFunction("GetInt32", GetInt32);
		L.RegFunction("SetInt32", SetInt32);
		L.RegFunction("SetInt64", SetInt64);
		L.RegFunction("GetInt64", GetInt64);
		L.RegFunction("GetBool", GetBool);
		L.RegFunction("SetBool", SetBool);
		L.RegFunction("GetFloat", GetFloat);
		L.RegFunction("SetFloat", SetFloat);
		L.RegFunction("GetString", GetString);
		L.RegFunction("SetString", SetString);
		L.RegFunction("HasKey", HasKey);
		L.RegFunction("DeleteKey", DeleteKey);
		L.RegFunction("NewColor", NewColor);
		L.RegFunction("ColorToInt", ColorToInt);
		L.RegFunction("ColorToStr", ColorToStr);
		L.RegFunction("GetColorTextStr", GetColorTextStr);
		// Lua constructs instances with UBUtil.New(...), which goes to the constructor dispatcher
		// rather than a method named after the type.
		L.RegFunction("New", _CreateUnityBase_Util_UBUtil);
		// tostring on a UBUtil in Lua goes through ToLua's generic op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter callback that Lua calls when it reads or assigns
		// the member on an instance.
		L.RegVar("tv2", get_tv2, set_tv2);
		L.RegVar("tv3", get_tv3, set_tv3);
		L.RegVar("tv4", get_tv4, set_tv4);
		L.RegVar("tqt", get_tqt, set_tqt);
		L.RegVar("tRect", get_tRect, set_tRect);
		L.RegVar("compresser", get_compresser, set_compresser);
		// The setter is null, so isGameEnv can be read from Lua but has no assignment callback.
		L.RegVar("isGameEnv", get_isGameEnv, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityBase_Util_UBUtil(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityBase.Util.UBUtil obj = new UnityBase.Util.UBUtil();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				// luaL_checkboolean raises a Lua error if the single argument is not a boolean, so
				// New(1) fails instead of being converted.
				UnityBase.Util.UBUtil obj = new UnityBase.Util.UBUtil(LuaDLL.luaL_checkboolean(L, 1));
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Util.UBUtil.New");
		}
		catch (Exception e)
		{
			// Reports any .NET exception thrown during construction to Lua as an error instead of
			// letting it leave the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBytesReader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			UnityBase.Util.BReader o = obj.GetBytesReader(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalAngleY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			float o = obj.CalAngleY(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalAngleYRight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float o = obj.CalAngleYRight(arg0,arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Angle2Client(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.Angle2Client(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Angle2Server(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.Angle2Server(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSimpleDistanceFromMainCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			float o = obj.GetSimpleDistanceFromMainCamera(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindGoChild(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				System.String arg1 = ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = obj.FindGoChild(arg0, arg1);
				// GameObject results go back through PushSealed, the push path for sealed types.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				System.String arg1 = ToLua.CheckString(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				UnityEngine.GameObject o = obj.FindGoChild(arg0, arg1, arg2);
				ToLua.PushSealed(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Util.UBUtil.FindGoChild");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindTfChild(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				UnityEngine.Transform o = obj.FindTfChild(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				UnityEngine.Transform o = obj.FindTfChild(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Util.UBUtil.FindTfChild");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAddComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			System.Type arg1 = ToLua.CheckMonoType(L, 3);
			UnityEngine.Component o = obj.GetAddComponent(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
				UnityEngine.GameObject o = obj.Clone(arg0, arg1);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				UnityEngine.GameObject o = obj.Clone(arg0, arg1, arg2);
				ToLua.PushSealed(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Util.UBUtil.Clone");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInt32(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = obj.GetInt32(arg0, arg1);
			// The int result is pushed with lua_pushinteger, so Lua sees an integer value.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetInt32(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetInt32(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetInt64(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Int64 arg1 = LuaDLL.tolua_checkint64(L, 3);
			obj.SetInt64(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInt64(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.Int64 arg1 = LuaDLL.tolua_checkint64(L, 3);
			System.Int64 o = obj.GetInt64(arg0, arg1);
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			bool o = obj.GetBool(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetBool(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float o = obj.GetFloat(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetFloat(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			System.String o = obj.GetString(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			obj.SetString(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			bool o = obj.HasKey(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.DeleteKey(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NewColor(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
				// Its type is already confirmed by the check above, so the unchecked ToString read
				// is enough here.
				System.String arg0 = ToLua.ToString(L, 2);
				UnityEngine.Color o = obj.NewColor(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Int32>(L, 2))
			{
				UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
				// A numeric argument is cast to int, so a fractional value such as 5.5 is
				// truncated to 5 before NewColor(int) sees it.
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Color o = obj.NewColor(arg0);
				ToLua.Push(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Util.UBUtil.NewColor");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ColorToInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			int o = obj.ColorToInt(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ColorToStr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			System.String o = obj.ColorToStr(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetColorTextStr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Color, System.String>(L, 2))
			{
				UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
				UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
				System.String arg1 = ToLua.ToString(L, 3);
				System.String o = obj.GetColorTextStr(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.String, System.String>(L, 2))
			{
				UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)ToLua.CheckObject<UnityBase.Util.UBUtil>(L, 1);
				System.String arg0 = ToLua.ToString(L, 2);
				System.String arg1 = ToLua.ToString(L, 3);
				System.String o = obj.GetColorTextStr(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Util.UBUtil.GetColorTextStr");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tv2(IntPtr L)
	{
		// o is declared outside the try so the handler still has it and can tell whether the
		// instance was resolved when it chooses the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 held nil, the cast yields null and reading tv2 throws, which the handler
			// reports as indexing tv2 on a nil value.
			UnityEngine.Vector2 ret = ((UnityBase.Util.UBUtil)o).tv2;
			// A Vector2 is a struct, so Lua receives the value as it stands; changing it in Lua
			// does not update the instance until it is assigned back through set_tv2.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tv2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tv3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((UnityBase.Util.UBUtil)o).tv3;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tv3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tv4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector4 ret = ((UnityBase.Util.UBUtil)o).tv4;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tv4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tqt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Quaternion ret = ((UnityBase.Util.UBUtil)o).tqt;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tqt on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rect ret = ((UnityBase.Util.UBUtil)o).tRect;
			// Rect goes back through the generic PushValue path instead of a dedicated Push
			// overload like the vector and quaternion getters use.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tRect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_compresser(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Util.Compresser ret = ((UnityBase.Util.UBUtil)o).compresser;
			// compresser is a reference type and is pushed with PushObject.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index compresser on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isGameEnv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((UnityBase.Util.UBUtil)o).isGameEnv;
			// The only member read without a matching setter; the bool goes back with
			// lua_pushboolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isGameEnv on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tv2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)o;
			// The Lua value is converted to a new Vector2 and stored, so later changes to the Lua
			// value do not reach the instance.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.tv2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tv2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tv3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.tv3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tv3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tv4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)o;
			UnityEngine.Vector4 arg0 = ToLua.ToVector4(L, 2);
			obj.tv4 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tv4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tqt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)o;
			UnityEngine.Quaternion arg0 = ToLua.ToQuaternion(L, 2);
			obj.tqt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tqt on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)o;
			// Rect is read through StackTraits<Rect>.Check, which checks slot 2 instead of
			// converting it blindly.
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
			obj.tRect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tRect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_compresser(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Util.UBUtil obj = (UnityBase.Util.UBUtil)o;
			// The value must be a Compresser; CheckObject raises a Lua error for any other type
			// before the assignment runs.
			UnityBase.Util.Compresser arg0 = (UnityBase.Util.Compresser)ToLua.CheckObject<UnityBase.Util.Compresser>(L, 2);
			obj.compresser = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index compresser on a nil value");
		}
	}
}
