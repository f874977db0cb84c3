/// <summary>
/// Exposes SevenZip.Buffer.OutBuffer to Lua as a plain class with a New constructor and wrappers
/// for its stream, write and size methods. Each wrapper requires an exact argument count, with self
/// as argument 1, and validates self as an OutBuffer with CheckObject&lt;T&gt;. It then forwards to
/// the OutBuffer method of the same name. Only GetProcessedSize returns a value; the rest push
/// nothing and return 0. Exceptions thrown by the buffer or by argument checks are turned into Lua
/// errors by toluaL_exception.
/// </summary>
public class SevenZip_Buffer_OutBufferWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base is System.Object and no __eq is registered, so == between two OutBuffer
		// wrappers uses Lua's default comparison.
		L.BeginClass(typeof(SevenZip.Buffer.OutBuffer), typeof(System.Object));
		L.RegFunction("SetStream", SetStream);
		L.RegFunction("FlushStream", FlushStream);
		L.RegFunction("CloseStream", CloseStream);
		L.RegFunction("ReleaseStream", ReleaseStream);
		L.RegFunction("Init", Init);
		L.RegFunction("WriteByte", WriteByte);
		L.RegFunction("FlushData", FlushData);
		L.RegFunction("GetProcessedSize", GetProcessedSize);
		// New is the only way Lua can construct an OutBuffer through this binding.
		L.RegFunction("New", _CreateSevenZip_Buffer_OutBuffer);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSevenZip_Buffer_OutBuffer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only one argument is accepted. New(1024) builds new OutBuffer(1024), while any other
			// count reaches luaL_throw with the ctor message.
			if (count == 1)
			{
				// The size arrives as a Lua double and is cast to uint.
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				SevenZip.Buffer.OutBuffer obj = new SevenZip.Buffer.OutBuffer(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;

			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SevenZip.Buffer.OutBuffer.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetStream(System.IntPtr L)
	{
		try
		{
			// SetStream needs self plus a System.IO.Stream, which CheckObject<T> type-checks
			// before the call.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SevenZip.Buffer.OutBuffer obj = (SevenZip.Buffer.OutBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.OutBuffer>(L, 1);
			System.IO.Stream arg0 = (System.IO.Stream)LuaInterface.ToLua.CheckObject<System.IO.Stream>(L, 2);
			obj.SetStream(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FlushStream(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SevenZip.Buffer.OutBuffer obj = (SevenZip.Buffer.OutBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.OutBuffer>(L, 1);
			obj.FlushStream();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CloseStream(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SevenZip.Buffer.OutBuffer obj = (SevenZip.Buffer.OutBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.OutBuffer>(L, 1);
			obj.CloseStream();
			return 0;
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
			SevenZip.Buffer.OutBuffer obj = (SevenZip.Buffer.OutBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.OutBuffer>(L, 1);
			obj.ReleaseStream();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// This Init takes only self, unlike InBuffer's Init, which also takes a stream;
			// passing a stream here fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SevenZip.Buffer.OutBuffer obj = (SevenZip.Buffer.OutBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.OutBuffer>(L, 1);
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteByte(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SevenZip.Buffer.OutBuffer obj = (SevenZip.Buffer.OutBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.OutBuffer>(L, 1);
			// The value is cast from double to byte with truncation toward zero, so
			// WriteByte(200.9) writes 200.
			byte arg0 = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteByte(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FlushData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SevenZip.Buffer.OutBuffer obj = (SevenZip.Buffer.OutBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.OutBuffer>(L, 1);
			obj.FlushData();
			return 0;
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
			SevenZip.Buffer.OutBuffer obj = (SevenZip.Buffer.OutBuffer)LuaInterface.ToLua.CheckObject<SevenZip.Buffer.OutBuffer>(L, 1);
			// The processed size is a ulong and goes out through the 64-bit push helper instead of
			// as a plain Lua number.
			ulong o = obj.GetProcessedSize();
			LuaInterface.LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
