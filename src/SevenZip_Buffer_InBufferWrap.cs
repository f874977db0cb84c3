/// <summary>
/// Exposes SevenZip.Buffer.InBuffer to Lua as a plain class with System.Object as its base, plus a
/// New constructor. Each wrapper checks the argument count, where self counts as argument 1. It
/// then validates and converts the Lua values, calls the InBuffer method of the same name and
/// pushes any result. Every exception, and every argument count that matches no overload, comes
/// back to Lua as an error rather than escaping into native code.
/// </summary>
public class SevenZip_Buffer_InBufferWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SevenZip.Buffer.InBuffer), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("ReadBlock", ReadBlock);
		L.RegFunction("ReleaseStream", ReleaseStream);
		L.RegFunction("ReadByte", ReadByte);
		L.RegFunction("GetProcessedSize", GetProcessedSize);
		// Binding New to the constructor wrapper is what lets Lua create buffers with
		// InBuffer.New(size).
		L.RegFunction("New", _CreateSevenZip_Buffer_InBuffer);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSevenZip_Buffer_InBuffer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a one-argument form exists. New(4096) gives a count of 1 and builds new
			// InBuffer(4096), while New() or New(1, 2) falls through to luaL_throw.
			if (count == 1)
			{
				// The Lua number arrives as a double and is cast to uint for the buffer size.
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				SevenZip.Buffer.InBuffer obj = new SevenZip.Buffer.InBuffer(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;

			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SevenZip.Buffer.InBuffer.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Init needs self and a Stream; CheckObject<T> rejects values of any other type in
			// either slot.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SevenZip.Buffer.InBuffer obj = (SevenZip.Buffer.InBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.InBuffer>(L, 1);
			System.IO.Stream arg0 = (System.IO.Stream)LuaInterface.ToLua.CheckObject<System.IO.Stream>(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadBlock(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SevenZip.Buffer.InBuffer obj = (SevenZip.Buffer.InBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.InBuffer>(L, 1);
			// The boolean from ReadBlock is passed to Lua unchanged.
			bool o = obj.ReadBlock();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReleaseStream(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SevenZip.Buffer.InBuffer obj = (SevenZip.Buffer.InBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.InBuffer>(L, 1);
			obj.ReleaseStream();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadByte(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two C# overloads share one Lua name and are picked by argument count: obj:ReadByte()
			// returns a byte as a number, while obj:ReadByte(b) returns a boolean.
			if (count == 1)
			{
				SevenZip.Buffer.InBuffer obj = (SevenZip.Buffer.InBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.InBuffer>(L, 1);
				byte o = obj.ReadByte();
				LuaInterface.LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				SevenZip.Buffer.InBuffer obj = (SevenZip.Buffer.InBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.InBuffer>(L, 1);
				// Casting the double to byte truncates toward zero, so 65.7 becomes 65.
				byte arg0 = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.ReadByte(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SevenZip.Buffer.InBuffer.ReadByte");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetProcessedSize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SevenZip.Buffer.InBuffer obj = (SevenZip.Buffer.InBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.InBuffer>(L, 1);
			ulong o = obj.GetProcessedSize();
			// The ulong is pushed with the 64-bit helper rather than lua_pushnumber, which the
			// byte and boolean results use.
			LuaInterface.LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
