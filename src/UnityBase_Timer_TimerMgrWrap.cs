/// <summary>
/// Exposes the MonoBehaviour UnityBase.Timer.TimerMgr to Lua through the tolua binding. Register
/// builds the Lua class table, and each static callback reads arguments from the Lua stack by
/// index, calls the matching TimerMgr member, and pushes any result. Instance members find their
/// TimerMgr at index 1, and each callback returns the number of values it pushed, as a
/// lua_CFunction must. Overloads are chosen by argument count, and for the update, fixed and late
/// Clear/Parse pairs also by the Lua type at index 2. Every callback catches managed exceptions and
/// hands them to toluaL_exception so they become Lua errors instead of escaping into native code.
/// </summary>
public class UnityBase_Timer_TimerMgrWrap
{
	/// <summary>
	/// Builds the Lua-side class for TimerMgr on the given LuaState. Every RegFunction and RegVar
	/// call adds an entry to the table that BeginClass opened, so they must all stay between
	/// BeginClass and EndClass. Lua code can reach these members only after this method has run.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The base type argument links this class to the MonoBehaviour binding. Lookups for
		// members not registered here fall through to the base class's wrapper, and the TimerMgr
		// members registered below are found first.
		L.BeginClass(typeof(UnityBase.Timer.TimerMgr), typeof(UnityEngine.MonoBehaviour), null);
		// Lua names are registered exactly as written, so scripts must use the same spelling and
		// case. Renaming a string here breaks those scripts without any compile error.
		L.RegFunction("TryCreateTimerMgr", TryCreateTimerMgr);
		L.RegFunction("Init", Init);
		L.RegFunction("StartUpdate", StartUpdate);
		L.RegFunction("StopUpdate", StopUpdate);
		L.RegFunction("ClearTimer", ClearTimer);
		L.RegFunction("ParseTimer", ParseTimer);
		// Each Do* name maps to one callback. That callback handles every supported overload of
		// the TimerMgr method by counting the arguments Lua passed.
		L.RegFunction("DoOnce", DoOnce);
		L.RegFunction("DoLoop", DoLoop);
		L.RegFunction("DoFrameOnce", DoFrameOnce);
		// The *Next variants take no leading number, so their argument positions sit one slot
		// lower than in the other Do* wrappers.
		L.RegFunction("DoFrameNext", DoFrameNext);
		L.RegFunction("DoFrameLoop", DoFrameLoop);
		// ClearUpdateTimer and ClearUpdateTimerFunc are separate Lua entries. The first picks a
		// delegate or object overload at run time; the second accepts only a value that converts
		// to OnTimerEvent.
		L.RegFunction("ClearUpdateTimer", ClearUpdateTimer);
		// The *Func entries have one fixed signature each and validate with check calls that raise
		// typed argument errors, rather than with CheckTypes branches.
		L.RegFunction("ClearUpdateTimerFunc", ClearUpdateTimerFunc);
		L.RegFunction("ParseUpdateTimer", ParseUpdateTimer);
		L.RegFunction("ParseUpdateTimerFunc", ParseUpdateTimerFunc);
		// The Fixed group mirrors the update group (DoOnce through ParseUpdateTimerFunc) argument
		// for argument. Only the TimerMgr method each callback forwards to differs.
		L.RegFunction("DoFixedOnce", DoFixedOnce);
		L.RegFunction("DoFixedLoop", DoFixedLoop);
		L.RegFunction("DoFixedFrameOnce", DoFixedFrameOnce);
		L.RegFunction("DoFixedFrameNext", DoFixedFrameNext);
		L.RegFunction("DoFixedFrameLoop", DoFixedFrameLoop);
		L.RegFunction("ClearFixedTimer", ClearFixedTimer);
		L.RegFunction("ClearFixedTimerFunc", ClearFixedTimerFunc);
		L.RegFunction("ParseFixedTimer", ParseFixedTimer);
		L.RegFunction("ParseFixedTimerFunc", ParseFixedTimerFunc);
		// The Late group has the same shape again and forwards to TimerMgr's Late methods.
		L.RegFunction("DoLateOnce", DoLateOnce);
		L.RegFunction("DoLateLoop", DoLateLoop);
		L.RegFunction("DoLateFrameOnce", DoLateFrameOnce);
		L.RegFunction("DoLateFrameNext", DoLateFrameNext);
		L.RegFunction("DoLateFrameLoop", DoLateFrameLoop);
		L.RegFunction("ClearLateTimer", ClearLateTimer);
		L.RegFunction("ClearLateTimerFunc", ClearLateTimerFunc);
		L.RegFunction("ParseLateTimer", ParseLateTimer);
		L.RegFunction("ParseLateTimerFunc", ParseLateTimerFunc);
		// Bound as the __eq metamethod, so Lua's == between two such userdata is answered by
		// op_Equality below.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses tolua's shared ToLua.op_ToString helper rather than a wrapper of its
		// own.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The null setter makes instance read-only through this binding. get_instance reads the
		// static member and ignores any object on the stack.
		L.RegVar("instance", get_instance, null);
		// scenePriority and sceneLatePriority are the only two vars with setters. Both are ints,
		// truncated from the Lua number on assignment.
		L.RegVar("scenePriority", get_scenePriority, set_scenePriority);
		L.RegVar("sceneLatePriority", get_sceneLatePriority, set_sceneLatePriority);
		// time, deltaTime, realtimeSinceStartup and unscaledDeltaTime are read-only floats. They
		// are read through the TimerMgr at index 1, so an access needs a live TimerMgr object.
		L.RegVar("time", get_time, null);
		L.RegVar("deltaTime", get_deltaTime, null);
		L.RegVar("realtimeSinceStartup", get_realtimeSinceStartup, null);
		L.RegVar("unscaledDeltaTime", get_unscaledDeltaTime, null);
		// EndClass closes the table opened by BeginClass, so every registration for TimerMgr must
		// come before it.
		L.EndClass();
	}

	/// <summary>
	/// Static zero-argument wrapper. Lua must call it with a dot, TimerMgr.TryCreateTimerMgr(); the
	/// colon form passes the class table as an argument, makes the count 1 and fails
	/// CheckArgsCount. Like every callback here, it carries the MonoPInvokeCallback attribute so
	/// native Lua can call the static method under ahead-of-time compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TryCreateTimerMgr(System.IntPtr L)
	{
		// The try covers the whole body, so a managed exception from TimerMgr becomes a Lua error
		// instead of unwinding through the native Lua frames that called in.
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			
			// Nothing is pushed, and returning 0 tells Lua there are no results. A Lua caller that
			// captures a result therefore gets nil.
			UnityBase.Timer.TimerMgr.TryCreateTimerMgr();
			return 0;
		}
		catch(System.Exception e)
		{
			// toluaL_exception reports the managed exception to Lua as an error. Returning its
			// value only keeps the int signature of a lua_CFunction.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance wrapper that expects only the TimerMgr at index 1, so Lua calls it as mgr:Init().
	/// mgr.Init() passes no receiver, gives a count of 0 and fails the argument check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua argument error unless index 1 holds a TimerMgr, so a wrong
			// receiver stops here before Init runs.
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
			
			obj.Init();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same single-receiver shape as Init, forwarding to StartUpdate. The wrapper pushes no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartUpdate(System.IntPtr L)
	{
		try
		{
			// Receiver only: mgr:StartUpdate(1) counts 2 and fails CheckArgsCount.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
			
			obj.StartUpdate();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as StartUpdate, forwarding to StopUpdate: one argument, the receiver, and no
	/// return values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopUpdate(System.IntPtr L)
	{
		try
		{
			// Any extra argument beyond the receiver makes this count check raise an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
			
			obj.StopUpdate();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments: the receiver and one Lua value of any type, forwarded to
	/// ClearTimer(object).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearTimer(System.IntPtr L)
	{
		try
		{
			// mgr:ClearTimer(key) counts 2 and passes; mgr:ClearTimer() counts 1 and fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
			// ToVarObject converts whatever Lua value sits at index 2 into a managed object
			// without a type test. This wrapper never rejects the value's type.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			
			obj.ClearTimer(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three arguments: the receiver, a value of any type, and a boolean. There is a single
	/// overload, so no type test chooses a branch, unlike ParseUpdateTimer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ParseTimer(System.IntPtr L)
	{
		try
		{
			// mgr:ParseTimer(key, true) gives the required count of 3.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			// luaL_checkboolean requires an actual boolean at index 3. Nil or a number raises an
			// argument error instead of being read as false or true.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			
			obj.ParseTimer(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua-facing dispatcher for TimerMgr.DoOnce's overloads, chosen only by lua_gettop, which
	/// counts the receiver too. mgr:DoOnce(2, f) gives 3 and calls the two-parameter overload;
	/// mgr:DoOnce(2, f, key, 0.5, true, false, 3) gives 8 and calls the seven-parameter one. Each
	/// longer overload adds one argument, in the order number, function, any value, number,
	/// boolean, boolean, integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoOnce(System.IntPtr L)
	{
		try
		{
			// The count includes the TimerMgr at index 1, so the valid range is 3 to 8. Anything
			// else, such as 2 from a call that left out the function, reaches the throw at the
			// end.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Each branch compares only the count. Argument types are validated afterwards by the
			// check call for each index.
			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				// The Lua number is read as a double and narrowed to float, so very precise values
				// lose digits; 0.1 becomes the nearest float, about 0.1000000015.
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// A value at index 3 that cannot become an OnTimerEvent makes CheckDelegate raise
				// an argument error. Since the arguments are read before the call, no TimerMgr
				// method runs in that case.
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				// The result is typed as object and pushed as-is. ToLua.Push picks the Lua
				// representation from the object's run-time type, and every valid branch returns
				// exactly one value.
				object o = obj.DoOnce(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				// The fourth argument is read without a type check, so any Lua value, such as a
				// table or a string, is forwarded as object.
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoOnce(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				// Index 5 must be a number and is narrowed to float like index 2.
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoOnce(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// From six arguments on, index 6 must be a real boolean. luaL_checkboolean does
				// not apply Lua truthiness, so 0 or nil are rejected rather than read.
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoOnce(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				// Index 7 is a second boolean under the same strict check.
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoOnce(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				// The last parameter is an int truncated toward zero: 4 stays 4, 2.9 becomes 2 and
				// -1.5 becomes -1. Numbers outside the int range give an unspecified value under
				// C#'s unchecked conversion rather than an error.
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				object o = obj.DoOnce(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Reached for counts below 3 or above 8. The message names the C# method, so the
				// Lua error points at this binding.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoOnce");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions thrown by any DoOnce overload, or by the casts above, arrive here and are
			// raised again in Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same dispatcher layout as DoOnce, forwarding to DoLoop: counts 3 to 8, the same type at each
	/// position, and one pushed result per valid call. Each branch calls the overload with exactly
	/// as many parameters as it read, so a change to positions here must match TimerMgr's
	/// overloads.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoLoop(System.IntPtr L)
	{
		try
		{
			// For example, mgr:DoLoop(1, f, key) gives count 4 and calls DoLoop(float,
			// OnTimerEvent, object).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Branches differ only in how many trailing arguments they read. Each one reads the
			// receiver and the shared leading arguments again instead of sharing code.
			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.DoLoop(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoLoop(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoLoop(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoLoop(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoLoop(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				// The int conversion truncates toward zero here too: 3.99 is passed as 3.
				object o = obj.DoLoop(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any count outside 3 to 8 ends here. A correct count with a wrong type is caught
				// not by this throw but by the check call for the offending index.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoLoop");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatcher for DoFrameOnce with the same positional layout as DoOnce. Index 2 is a number
	/// narrowed to float, index 3 a function, followed by optional any-value, number, boolean,
	/// boolean and int. What index 2 measures is up to TimerMgr; this wrapper only narrows it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoFrameOnce(System.IntPtr L)
	{
		try
		{
			// Counts 3 to 8 are accepted. mgr:DoFrameOnce(5, f, nil) still counts 4, because an
			// explicit nil occupies a stack slot.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.DoFrameOnce(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoFrameOnce(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoFrameOnce(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoFrameOnce(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoFrameOnce(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				// Truncation toward zero, as in DoOnce: -0.5 becomes 0.
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				object o = obj.DoFrameOnce(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoFrameOnce");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatcher whose overloads have no leading number. The function sits at index 2, so valid
	/// counts run from 2 to 7. mgr:DoFrameNext(f) gives 2 and calls the one-parameter overload;
	/// further arguments follow the order any value, number, boolean, boolean, int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoFrameNext(System.IntPtr L)
	{
		try
		{
			// A count of 8, which is valid for DoFrameOnce, is rejected here because the whole
			// layout is shifted down one slot.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				// Index 2 is the callback in this dispatcher. A number there, as a
				// DoFrameOnce-style call would pass, fails CheckDelegate.
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object o = obj.DoFrameNext(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				object o = obj.DoFrameNext(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				// Index 4 is the only float in the Next layout and is narrowed from double like
				// the others.
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				object o = obj.DoFrameNext(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				object o = obj.DoFrameNext(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoFrameNext(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				// The int sits at index 7 here rather than 8; 6.7 is passed as 6.
				int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				object o = obj.DoFrameNext(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Counts outside 2 to 7 end here with the generic invalid-arguments error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoFrameNext");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatcher for DoFrameLoop, again using the DoOnce layout with counts 3 to 8. The object the
	/// TimerMgr method returns is pushed as the only result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoFrameLoop(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With count 5, mgr:DoFrameLoop(1, f, key, 2) passes 1 and 2 as floats and key as
			// object.
			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.DoFrameLoop(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoFrameLoop(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoFrameLoop(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoFrameLoop(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoFrameLoop(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				// The integer argument is truncated, and values beyond int range are not
				// range-checked here.
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				object o = obj.DoFrameLoop(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoFrameLoop");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses between ClearUpdateTimer(OnTimerEvent) and ClearUpdateTimer(object) by the Lua type
	/// at index 2, since both overloads take one argument. The delegate test runs first because the
	/// object test would accept a function too; swapping the two conditions would send every
	/// function to the object overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearUpdateTimer(System.IntPtr L)
	{
		try
		{
			// Only count 2 is valid: the receiver plus the value to clear.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CheckTypes tests the value at index 2 without converting it or raising an error, so
			// a failed test moves on to the next branch.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityBase.Timer.OnTimerEvent>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				// CheckDelegate, not ToObject: CheckTypes only tested index 2, and ToObject gives
				// null for a Lua function.
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				obj.ClearUpdateTimer(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<object>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				// No further type check is made; whatever passed CheckTypes<object> is converted
				// and forwarded.
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				obj.ClearUpdateTimer(arg0);
				return 0;
			}
			else
			{
				// Reached when the count is not 2, or when neither type test accepts index 2.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.ClearUpdateTimer");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Single-overload form: exactly two arguments, and index 2 must convert to OnTimerEvent. A
	/// non-function value raises an argument error instead of falling back to an object overload as
	/// in ClearUpdateTimer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearUpdateTimerFunc(System.IntPtr L)
	{
		try
		{
			// Exactly two arguments: the receiver and the callback.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
			// CheckDelegate both tests and converts the value.
			UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
			
			// Forwards the converted delegate and pushes no result.
			obj.ClearUpdateTimerFunc(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two-way overload like ClearUpdateTimer, but with a boolean second argument.
	/// CheckTypes&lt;OnTimerEvent, bool&gt; tests indexes 2 and 3 together, and the
	/// object-plus-bool form is tried only after it. mgr:ParseUpdateTimer(key, 1) fails both tests
	/// because 1 is not a boolean, and ends at the throw.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ParseUpdateTimer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Starting at index 2, the checker compares index 2 and the next slot, 3, against the
			// two type parameters in order.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityBase.Timer.OnTimerEvent, bool>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				// lua_toboolean is enough here because CheckTypes has already confirmed that index
				// 3 is a boolean.
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				obj.ParseUpdateTimer(arg0, arg1);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<object, bool>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				obj.ParseUpdateTimer(arg0, arg1);
				return 0;
			}
			else
			{
				// Reached for counts other than 3, or when index 3 is not a boolean in either
				// branch.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.ParseUpdateTimer");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Fixed-signature counterpart of ParseUpdateTimer that takes only the delegate form. With no
	/// CheckTypes pass, CheckDelegate and luaL_checkboolean validate and convert, so a bad argument
	/// raises a typed argument error rather than the generic invalid-arguments message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ParseUpdateTimerFunc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
			UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
			// Strict boolean: nil at index 3 raises an argument error here, while ParseUpdateTimer
			// rejects it only by failing its type tests.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			
			obj.ParseUpdateTimerFunc(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatcher for DoFixedOnce. Argument order, counts 3 to 8 and conversions match DoOnce, and
	/// each valid call pushes the one object the TimerMgr method returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoFixedOnce(System.IntPtr L)
	{
		try
		{
			// mgr:DoFixedOnce(0.02, f) gives count 3, and 0.02 reaches DoFixedOnce as a float.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.DoFixedOnce(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoFixedOnce(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoFixedOnce(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoFixedOnce(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoFixedOnce(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				// Truncated int: 1.999 becomes 1.
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				object o = obj.DoFixedOnce(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoFixedOnce");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DoFixedLoop dispatcher with the DoLoop layout. Invalid counts throw with DoFixedLoop's name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoFixedLoop(System.IntPtr L)
	{
		try
		{
			// Counts run 3 to 8. A call with only the receiver and a function counts 2 and is
			// rejected.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.DoFixedLoop(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoFixedLoop(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoFixedLoop(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoFixedLoop(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoFixedLoop(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				object o = obj.DoFixedLoop(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoFixedLoop");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DoFixedFrameOnce dispatcher with the DoFrameOnce layout. The number at index 2 is narrowed
	/// to float before TimerMgr sees it, so whole numbers up to 16777216 stay exact.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoFixedFrameOnce(System.IntPtr L)
	{
		try
		{
			// Valid counts are 3 to 8, receiver included.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.DoFixedFrameOnce(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoFixedFrameOnce(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoFixedFrameOnce(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoFixedFrameOnce(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoFixedFrameOnce(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				object o = obj.DoFixedFrameOnce(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoFixedFrameOnce");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DoFixedFrameNext dispatcher, shifted down one slot like DoFrameNext: the function is at
	/// index 2 and counts run from 2 to 7.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoFixedFrameNext(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// mgr:DoFixedFrameNext(f) gives count 2 and calls the single-parameter overload.
			if (count == 2)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object o = obj.DoFixedFrameNext(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				object o = obj.DoFixedFrameNext(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				object o = obj.DoFixedFrameNext(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				object o = obj.DoFixedFrameNext(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoFixedFrameNext(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				// The int argument moves to index 7 in this shifted layout.
				int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				object o = obj.DoFixedFrameNext(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoFixedFrameNext");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DoFixedFrameLoop dispatcher with the DoFrameLoop layout and counts 3 to 8.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoFixedFrameLoop(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.DoFixedFrameLoop(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoFixedFrameLoop(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoFixedFrameLoop(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoFixedFrameLoop(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoFixedFrameLoop(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				object o = obj.DoFixedFrameLoop(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoFixedFrameLoop");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Fixed-group twin of ClearUpdateTimer. The count must be 2, and the delegate test must stay
	/// ahead of the object test for functions to reach the delegate overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearFixedTimer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// After this test passes, index 2 is converted with CheckDelegate, as in
			// ClearUpdateTimer.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityBase.Timer.OnTimerEvent>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				obj.ClearFixedTimer(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<object>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				obj.ClearFixedTimer(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.ClearFixedTimer");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Function-only variant: CheckArgsCount demands exactly 2, and CheckDelegate converts index 2
	/// or raises an argument error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearFixedTimerFunc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
			UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
			
			obj.ClearFixedTimerFunc(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Fixed-group twin of ParseUpdateTimer. It needs count 3, tests delegate-plus-bool before
	/// object-plus-bool, and reads the boolean with lua_toboolean after the type test.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ParseFixedTimer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Indexes 2 and 3 are both tested, so a function followed by a non-boolean skips this
			// branch and also fails the next one.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityBase.Timer.OnTimerEvent, bool>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				obj.ParseFixedTimer(arg0, arg1);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<object, bool>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				obj.ParseFixedTimer(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.ParseFixedTimer");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate-only counterpart taking exactly three arguments. CheckDelegate and
	/// luaL_checkboolean raise typed errors for mismatched values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ParseFixedTimerFunc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
			UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			
			obj.ParseFixedTimerFunc(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DoLateOnce dispatcher with the same layout and count range as DoOnce, forwarding to
	/// TimerMgr's DoLateOnce overloads.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoLateOnce(System.IntPtr L)
	{
		try
		{
			// mgr:DoLateOnce(1, f, nil, 0) counts 5: the explicit nil still fills the object slot,
			// and 0 is passed as a float.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.DoLateOnce(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoLateOnce(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoLateOnce(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoLateOnce(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoLateOnce(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				object o = obj.DoLateOnce(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoLateOnce");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DoLateLoop dispatcher with the DoLoop layout and counts 3 to 8.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoLateLoop(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.DoLateLoop(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoLateLoop(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoLateLoop(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoLateLoop(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoLateLoop(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				object o = obj.DoLateLoop(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoLateLoop");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DoLateFrameOnce dispatcher with the DoFrameOnce layout and counts 3 to 8.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoLateFrameOnce(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.DoLateFrameOnce(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoLateFrameOnce(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoLateFrameOnce(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoLateFrameOnce(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoLateFrameOnce(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				object o = obj.DoLateFrameOnce(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoLateFrameOnce");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DoLateFrameNext dispatcher shifted one slot like DoFrameNext: the function is at index 2,
	/// counts run 2 to 7, and the int is at index 7.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoLateFrameNext(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object o = obj.DoLateFrameNext(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				object o = obj.DoLateFrameNext(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				object o = obj.DoLateFrameNext(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				object o = obj.DoLateFrameNext(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoLateFrameNext(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				object o = obj.DoLateFrameNext(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoLateFrameNext");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DoLateFrameLoop dispatcher with the DoFrameLoop layout, counts 3 to 8, and one pushed
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoLateFrameLoop(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object o = obj.DoLateFrameLoop(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				object o = obj.DoLateFrameLoop(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				object o = obj.DoLateFrameLoop(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				object o = obj.DoLateFrameLoop(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				object o = obj.DoLateFrameLoop(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityBase.Timer.OnTimerEvent arg1 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 3);
				object arg2 = LuaInterface.ToLua.ToVarObject(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				object o = obj.DoLateFrameLoop(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.DoLateFrameLoop");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Late-group twin of ClearUpdateTimer with the same branch-order requirement: delegate test
	/// before object test, and a count of exactly 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearLateTimer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityBase.Timer.OnTimerEvent>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				obj.ClearLateTimer(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<object>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				obj.ClearLateTimer(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.ClearLateTimer");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate-only clear for the late group: two arguments, with index 2 converted by
	/// CheckDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearLateTimerFunc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
			UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
			
			obj.ClearLateTimerFunc(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Late-group twin of ParseUpdateTimer: count 3, tested as delegate-plus-bool first and
	/// object-plus-bool second.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ParseLateTimer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityBase.Timer.OnTimerEvent, bool>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				obj.ParseLateTimer(arg0, arg1);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<object, bool>(L, 2))
			{
				UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				obj.ParseLateTimer(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityBase.Timer.TimerMgr.ParseLateTimer");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Delegate-only parse for the late group, which requires index 3 to be a strict boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ParseLateTimerFunc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)LuaInterface.ToLua.CheckObject<UnityBase.Timer.TimerMgr>(L, 1);
			UnityBase.Timer.OnTimerEvent arg0 = (UnityBase.Timer.OnTimerEvent)LuaInterface.ToLua.CheckDelegate<UnityBase.Timer.OnTimerEvent>(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			
			obj.ParseLateTimerFunc(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Implements __eq for TimerMgr userdata. Both operands are cast to UnityEngine.Object and
	/// compared with that type's overloaded ==, so a destroyed TimerMgr compares equal to null
	/// rather than by plain reference.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Lua passes both operands of == as the two arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A value that is not a UnityEngine.Object makes this
			// cast throw InvalidCastException, which the catch reports as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);;
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);;
			// Both static types are UnityEngine.Object, so this uses Unity's equality operator
			// rather than reference equality. Two references to the same live component give true.
			bool o = arg0==arg1;
			// The boolean is the single result, hence the return of 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the static instance. Nothing on the Lua stack is read, so the result does not
	/// depend on which object the access went through.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		try
		{
			// Whatever TimerMgr.instance currently holds is pushed as the single result.
			LuaInterface.ToLua.Push(L, UnityBase.Timer.TimerMgr.instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getter: the object whose field is read sits at index 1. o is declared outside the
	/// try so the catch can pass it to toluaL_exception along with the nil-index message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_scenePriority(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type. The cast on the next line throws for a
			// non-TimerMgr value, and a nil receiver makes the field read throw; both end in the
			// catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((UnityBase.Timer.TimerMgr)o).scenePriority;
			// The int is pushed with lua_pushinteger, so Lua reads back a plain number such as 3.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// The receiver o and the nil-index text go to toluaL_exception together for its error
			// report.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scenePriority on a nil value");
		}
	}

	/// <summary>
	/// Same getter shape as scenePriority, reading sceneLatePriority and pushing it as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sceneLatePriority(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((UnityBase.Timer.TimerMgr)o).sceneLatePriority;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneLatePriority on a nil value");
		}
	}

	/// <summary>
	/// Float getter: time is read from the TimerMgr at index 1 and widened to double by
	/// lua_pushnumber.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UnityBase.Timer.TimerMgr)o).time;
			// Widening keeps the float's exact value, so a time stored as 0.1f reaches Lua as
			// about 0.1000000015.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	/// <summary>
	/// Same pattern for deltaTime; the error message names deltaTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_deltaTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UnityBase.Timer.TimerMgr)o).deltaTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaTime on a nil value");
		}
	}

	/// <summary>
	/// Same pattern for realtimeSinceStartup, also read-only through this binding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_realtimeSinceStartup(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UnityBase.Timer.TimerMgr)o).realtimeSinceStartup;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index realtimeSinceStartup on a nil value");
		}
	}

	/// <summary>
	/// Same pattern for unscaledDeltaTime. All four float getters have no setter registered.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_unscaledDeltaTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UnityBase.Timer.TimerMgr)o).unscaledDeltaTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unscaledDeltaTime on a nil value");
		}
	}

	/// <summary>
	/// Setter: index 1 holds the TimerMgr being assigned to and index 2 the new value. The receiver
	/// is fetched before the number, so o is already set if the number check or the assignment
	/// fails.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_scenePriority(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)o;
			// The Lua number is truncated toward zero: mgr.scenePriority = 2.8 stores 2, and -2.8
			// stores -2. A non-number raises an argument error before anything is assigned.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// A nil receiver leaves obj null, so this assignment throws NullReferenceException,
			// which the catch passes to toluaL_exception with the nil-index text.
			obj.scenePriority = arg0;
			// A setter pushes nothing, hence 0.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scenePriority on a nil value");
		}
	}

	/// <summary>
	/// Same setter shape for sceneLatePriority, with its own nil-index message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sceneLatePriority(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityBase.Timer.TimerMgr obj = (UnityBase.Timer.TimerMgr)o;
			// Truncated like scenePriority: 5.5 stores 5.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.sceneLatePriority = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneLatePriority on a nil value");
		}
	}
}
