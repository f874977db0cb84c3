/*
 * Exposes UnityBase.Res.Op.ResLoadData to Lua through the ToLua binding layer. Register declares
 * the class and binds Lua names to the static callbacks below. Each callback reads its arguments
 * from the Lua stack, calls the managed object, and returns how many values it pushed back.
 */
using System;
using LuaInterface;

public class UnityBase_Res_Op_ResLoadDataWrap
{
	public static void Register(LuaState L)
	{
		// ResOpData is passed as the base type of ResLoadData in the Lua registration.
		L.BeginClass(typeof(UnityBase.Res.Op.ResLoadData), typeof(UnityBase.Res.Op.ResOpData), null);
		L.RegFunction("ResetData", ResetData);
		L.RegFunction("GiveUp", GiveUp);
		L.RegFunction("New", _CreateUnityBase_Res_Op_ResLoadData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The loaderType field is bound as a property through a getter/setter pair.
		L.RegVar("loaderType", get_loaderType, set_loaderType);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityBase_Res_Op_ResLoadData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a zero-argument call constructs an object; any other argument count raises a
			// Lua error.
			if (count == 0)
			{
				var obj = new UnityBase.Res.Op.ResLoadData();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Res.Op.ResLoadData.New");
		}
		catch(Exception e)
		{
			// Managed exceptions are turned into Lua errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetData(IntPtr L)
	{
		try
		{
			// Method-call syntax puts the instance at stack index 1, so exactly one argument is
			// required.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.Op.ResLoadData obj = (UnityBase.Res.Op.ResLoadData)ToLua.CheckObject<UnityBase.Res.Op.ResLoadData>(L, 1);
			obj.ResetData();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loaderType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// When index 1 is nil, the field access throws and is reported with the nil-index
			// message.
			UnityBase.Res.Op.ResLoadData obj = (UnityBase.Res.Op.ResLoadData)o;
			Type ret = obj.loaderType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loaderType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loaderType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityBase.Res.Op.ResLoadData obj = (UnityBase.Res.Op.ResLoadData)o;
			// The second argument must be a System.Type.
			Type arg0 = ToLua.CheckMonoType(L, 2);
			obj.loaderType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loaderType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GiveUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Res.Op.ResLoadData obj = (UnityBase.Res.Op.ResLoadData)ToLua.CheckObject<UnityBase.Res.Op.ResLoadData>(L, 1);
			obj.GiveUp();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
