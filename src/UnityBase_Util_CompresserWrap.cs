/*
 * Exposes UnityBase.Util.Compresser to Lua. New creates an instance from no arguments, and
 * CompressBytes and Decompress each take the instance plus one byte buffer, call the matching
 * method and push the resulting byte array back as a single value.
 */
using System;
using LuaInterface;

public class UnityBase_Util_CompresserWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityBase.Util.Compresser), typeof(System.Object));
		L.RegFunction("CompressBytes", CompressBytes);
		L.RegFunction("Decompress", Decompress);
		L.RegFunction("New", _CreateUnityBase_Util_Compresser);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Any argument passed to New raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityBase_Util_Compresser(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityBase.Util.Compresser obj = new UnityBase.Util.Compresser();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Util.Compresser.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CompressBytes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.Compresser obj = (UnityBase.Util.Compresser)ToLua.CheckObject<UnityBase.Util.Compresser>(L, 1);
			// CheckByteBuffer converts slot 2 to a byte[], raising a Lua error if it cannot.
			// Decompress below reads its input the same way.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			byte[] o = obj.CompressBytes(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Decompress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.Compresser obj = (UnityBase.Util.Compresser)ToLua.CheckObject<UnityBase.Util.Compresser>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			byte[] o = obj.Decompress(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
