/*
 * Exposes UnityBase.Util.BReader to Lua, with System.IO.BinaryReader registered as its base type,
 * and adds four string-reading methods. New builds a reader from a Stream and an Encoding. Each
 * read wrapper takes the reader in slot 1, calls the matching method and pushes the string back as
 * one Lua value.
 */
using System;
using LuaInterface;

public class UnityBase_Util_BReaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityBase.Util.BReader), typeof(System.IO.BinaryReader));
		L.RegFunction("ReadStrByLen", ReadStrByLen);
		L.RegFunction("ReadStrByBytes", ReadStrByBytes);
		L.RegFunction("ReadStr", ReadStr);
		L.RegFunction("ReadStr16", ReadStr16);
		L.RegFunction("New", _CreateUnityBase_Util_BReader);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// New needs exactly two arguments, a Stream and then an Encoding; any other count raises a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityBase_Util_BReader(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.CheckObject<System.IO.Stream>(L, 1);
				System.Text.Encoding arg1 = (System.Text.Encoding)ToLua.CheckObject<System.Text.Encoding>(L, 2);
				UnityBase.Util.BReader obj = new UnityBase.Util.BReader(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityBase.Util.BReader.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadStrByLen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.BReader obj = (UnityBase.Util.BReader)ToLua.CheckObject<UnityBase.Util.BReader>(L, 1);
			// The length is truncated to int, so 3.8 reads as 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.ReadStrByLen(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadStrByBytes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityBase.Util.BReader obj = (UnityBase.Util.BReader)ToLua.CheckObject<UnityBase.Util.BReader>(L, 1);
			// CheckByteBuffer converts the value in slot 2 into a byte[] for ReadStrByBytes.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			string o = obj.ReadStrByBytes(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadStr(IntPtr L)
	{
		try
		{
			// ReadStr and ReadStr16 take nothing beyond the reader in slot 1.
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Util.BReader obj = (UnityBase.Util.BReader)ToLua.CheckObject<UnityBase.Util.BReader>(L, 1);
			string o = obj.ReadStr();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadStr16(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityBase.Util.BReader obj = (UnityBase.Util.BReader)ToLua.CheckObject<UnityBase.Util.BReader>(L, 1);
			string o = obj.ReadStr16();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
