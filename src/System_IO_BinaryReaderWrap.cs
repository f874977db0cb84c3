/*
 * Exposes a fixed set of System.IO.BinaryReader methods to Lua through ToLua. Register opens the
 * class with System.Object as its base, binds each Lua name to a static callback, and then closes
 * the class. Each callback checks the exact argument count, takes the reader from stack slot 1,
 * calls the matching .NET method, pushes the result, and returns the number of values pushed. Any
 * exception is handed to toluaL_exception so it reaches Lua as an error instead of escaping the
 * callback; this covers reading past the end of the stream and wrong arguments.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the System.IO.BinaryReader methods BReader's data is read with; BReader's wrap names this
/// class as its base.
/// </summary>
public class System_IO_BinaryReaderWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass must bracket the RegFunction calls, because every name
		// registered between them lands on the BinaryReader class table.
		L.BeginClass(typeof(System.IO.BinaryReader), typeof(System.Object));
		L.RegFunction("Close", Close);
		L.RegFunction("ReadBoolean", ReadBoolean);
		L.RegFunction("ReadByte", ReadByte);
		L.RegFunction("ReadInt16", ReadInt16);
		L.RegFunction("ReadInt32", ReadInt32);
		L.RegFunction("ReadInt64", ReadInt64);
		L.RegFunction("ReadSingle", ReadSingle);
		L.RegFunction("ReadDouble", ReadDouble);
		L.RegFunction("ReadString", ReadString);
		L.RegFunction("ReadBytes", ReadBytes);
		// __tostring makes Lua's tostring on a reader show the .NET ToString text.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback target, which ahead-of-time
	/// compiled builds need before Lua can call it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		try
		{
			// Slot 1 is the reader itself, the self of a colon call, so Close takes no other
			// argument; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			System.IO.BinaryReader obj = (System.IO.BinaryReader)ToLua.CheckObject<System.IO.BinaryReader>(L, 1);
			obj.Close();
			// Returning 0 tells Lua that nothing was pushed.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the exception into a Lua error, and its return value becomes
			// the callback's return value.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadBoolean(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.IO.BinaryReader obj = (System.IO.BinaryReader)ToLua.CheckObject<System.IO.BinaryReader>(L, 1);
			bool o = obj.ReadBoolean();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadByte(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.IO.BinaryReader obj = (System.IO.BinaryReader)ToLua.CheckObject<System.IO.BinaryReader>(L, 1);
			byte o = obj.ReadByte();
			// Byte, Int16, Single and Double values all reach Lua as plain Lua numbers.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadInt16(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.IO.BinaryReader obj = (System.IO.BinaryReader)ToLua.CheckObject<System.IO.BinaryReader>(L, 1);
			short o = obj.ReadInt16();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadInt32(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.IO.BinaryReader obj = (System.IO.BinaryReader)ToLua.CheckObject<System.IO.BinaryReader>(L, 1);
			int o = obj.ReadInt32();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadInt64(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.IO.BinaryReader obj = (System.IO.BinaryReader)ToLua.CheckObject<System.IO.BinaryReader>(L, 1);
			long o = obj.ReadInt64();
			// Pushed as a ToLua int64 value, not a Lua number, so no bits are lost.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadSingle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.IO.BinaryReader obj = (System.IO.BinaryReader)ToLua.CheckObject<System.IO.BinaryReader>(L, 1);
			float o = obj.ReadSingle();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadDouble(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.IO.BinaryReader obj = (System.IO.BinaryReader)ToLua.CheckObject<System.IO.BinaryReader>(L, 1);
			double o = obj.ReadDouble();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.IO.BinaryReader obj = (System.IO.BinaryReader)ToLua.CheckObject<System.IO.BinaryReader>(L, 1);
			// ReadString expects the length-prefixed form that BinaryWriter.Write(string)
			// produces, decoded with the reader's encoding.
			string o = obj.ReadString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadBytes(IntPtr L)
	{
		try
		{
			// ReadBytes takes two values: the reader and the number of bytes wanted.
			ToLua.CheckArgsCount(L, 2);
			System.IO.BinaryReader obj = (System.IO.BinaryReader)ToLua.CheckObject<System.IO.BinaryReader>(L, 1);
			// The Lua number is cut to an int, so 3.7 asks for 3 bytes; a negative count makes
			// BinaryReader throw, which becomes a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Near the end of the stream the array can be shorter than asked: with 2 bytes left,
			// ReadBytes(5) returns 2 bytes, and at the end it returns an empty array.
			byte[] o = obj.ReadBytes(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
