/*
 * Exposes Game.Sound.SoundMgr to Lua through the ToLua binding. Register maps each Lua-visible
 * name to a static callback. Each callback reads its arguments from the Lua stack, calls the
 * matching SoundMgr member, pushes any result and returns how many values it pushed. Instance
 * calls expect the SoundMgr at stack index 1, as Lua's colon syntax supplies it, so every argument
 * count below includes it. Overloads are chosen only by how many values are on the stack. Every
 * callback catches C# exceptions and turns them into Lua errors instead of letting them cross the
 * native boundary.
 */
using System;
using Game.Sound;
using LuaInterface;

/// <summary>
///  生成的文件 不要修改！
/// </summary>

public class Game_Sound_SoundMgrWrap
{
	/// <summary>
	/// Every RegFunction and RegVar between BeginClass and EndClass lands on the class table that
	/// BeginClass opened, so new registrations must stay inside that bracket.
	/// </summary>
	public static void Register(LuaState L)
	{
		// System.Object is given as the base type, so SoundMgr is registered in Lua with no base
		// class of its own.
		L.BeginClass(typeof(global::Game.Sound.SoundMgr), typeof(System.Object), null);

		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("PlayMusic", new LuaCSFunction(PlayMusic));
		L.RegFunction("StopMusic", new LuaCSFunction(StopMusic));
		L.RegFunction("PlaySound", new LuaCSFunction(PlaySound));
		L.RegFunction("TriggerMuted", new LuaCSFunction(TriggerMuted));
		L.RegFunction("TriggerSoundMuted", new LuaCSFunction(TriggerSoundMuted));
		L.RegFunction("TriggerMusicMuted", new LuaCSFunction(TriggerMusicMuted));
		L.RegFunction("StopAll", new LuaCSFunction(StopAll));
		L.RegFunction("StopAllSound", new LuaCSFunction(StopAllSound));
		L.RegFunction("StopAllMusic", new LuaCSFunction(StopAllMusic));
		// New maps to the constructor callback, so Lua creates instances with SoundMgr.New() and
		// no arguments.
		L.RegFunction("New", new LuaCSFunction(_CreateGame_Sound_SoundMgr));
		// __tostring lets Lua's tostring() describe the wrapped object through ToLua's shared
		// helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter callback, so Lua reads and writes mgr.muted
		// like a field while the access goes through the C# member.
		L.RegVar("muted", new LuaCSFunction(get_muted), new LuaCSFunction(set_muted));
		L.RegVar("soundMuted", new LuaCSFunction(get_soundMuted), new LuaCSFunction(set_soundMuted));
		L.RegVar("musicMuted", new LuaCSFunction(get_musicMuted), new LuaCSFunction(set_musicMuted));
		L.RegVar("soundVolume", new LuaCSFunction(get_soundVolume), new LuaCSFunction(set_soundVolume));
		L.RegVar("musicVolume", new LuaCSFunction(get_musicVolume), new LuaCSFunction(set_musicVolume));
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native callback, which AOT platforms such as IL2CPP need before
	/// the method can be handed to Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGame_Sound_SoundMgr(IntPtr L)
	{
		try
		{
			// The constructor takes no self argument, so a plain SoundMgr.New() gives a count of
			// 0; any extra value falls through to the Lua error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Game.Sound.SoundMgr obj = new global::Game.Sound.SoundMgr();
				// Returning 1 tells Lua that one value, the new object, was pushed.
				ToLua.PushObject(L, obj);
				return 1;
			}

			// Reports a Lua error naming the constructor whenever the argument count is not zero.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Sound.SoundMgr.New");
		}
		catch (Exception e)
		{
			// Any C# exception from the constructor becomes a Lua error here, so it does not
			// propagate into native Lua code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Exactly one stack value, the SoundMgr itself, is allowed: mgr:Init() passes it,
			// while mgr.Init() leaves the count at 0 and fails this check.
			ToLua.CheckArgsCount(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
			obj.Init();
			// Nothing is pushed, so Lua receives no return values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayMusic(IntPtr L)
	{
		try
		{
			// The overload is picked by stack size, self included: mgr:PlayMusic("a") gives 2,
			// mgr:PlayMusic("a", 1) gives 3, and so on up to 7 for the six-argument form. A count
			// below 2 or above 7 reaches the error at the end.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				SoundChannel o = obj.PlayMusic(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// luaL_checknumber rejects non-numbers, and the int cast truncates toward zero, so
				// a Lua value of 2.9 reaches PlayMusic as 2.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				SoundChannel o = obj.PlayMusic(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The fourth value is checked as a delegate convertible to Action<object> before
				// it is passed as the callback argument.
				Action<System.Object> arg2 = (Action<System.Object>)ToLua.CheckDelegate<Action<System.Object>>(L, 4);
				SoundChannel o = obj.PlayMusic(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				Action<System.Object> arg2 = (Action<System.Object>)ToLua.CheckDelegate<Action<System.Object>>(L, 4);
				// ToVarObject converts whatever Lua value sits at index 5 to object without a type
				// check.
				object arg3 = ToLua.ToVarObject(L, 5);
				SoundChannel o = obj.PlayMusic(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				Action<System.Object> arg2 = (Action<System.Object>)ToLua.CheckDelegate<Action<System.Object>>(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				// The sixth value is narrowed from Lua's double to float, which can drop
				// precision.
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				SoundChannel o = obj.PlayMusic(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7)
			{
				Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				Action<System.Object> arg2 = (Action<System.Object>)ToLua.CheckDelegate<Action<System.Object>>(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				// Unlike the earlier arguments, the seventh value is read with ToVector3 rather
				// than a Check helper.
				UnityEngine.Vector3 arg5 = ToLua.ToVector3(L, 7);
				SoundChannel o = obj.PlayMusic(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, o);
				return 1;
			}

			// Reached for any stack count outside 2 to 7.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Sound.SoundMgr.PlayMusic");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopMusic(IntPtr L)
	{
		try
		{
			// Exactly two values are required: the SoundMgr and one argument. That argument goes
			// through ToVarObject, so its type is not checked here.
			ToLua.CheckArgsCount(L, 2);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.StopMusic(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySound(IntPtr L)
	{
		try
		{
			// Uses the same count dispatch as PlayMusic but stops at six values. PlaySound has no
			// float parameter, so at count 6 the sixth value is read as a Vector3 where PlayMusic
			// expects a number.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				SoundChannel o = obj.PlaySound(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				SoundChannel o = obj.PlaySound(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				Action<System.Object> arg2 = (Action<System.Object>)ToLua.CheckDelegate<Action<System.Object>>(L, 4);
				SoundChannel o = obj.PlaySound(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				Action<System.Object> arg2 = (Action<System.Object>)ToLua.CheckDelegate<Action<System.Object>>(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				SoundChannel o = obj.PlaySound(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				Action<System.Object> arg2 = (Action<System.Object>)ToLua.CheckDelegate<Action<System.Object>>(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 6);
				SoundChannel o = obj.PlaySound(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, o);
				return 1;
			}

			// Reached for any stack count below 2 or above 6.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Sound.SoundMgr.PlaySound");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TriggerMuted(IntPtr L)
	{
		try
		{
			// The three Trigger callbacks take nothing beyond the SoundMgr, so any count other
			// than 1 is rejected before the call.
			ToLua.CheckArgsCount(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
			obj.TriggerMuted();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TriggerSoundMuted(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
			obj.TriggerSoundMuted();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TriggerMusicMuted(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
			obj.TriggerMusicMuted();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAll(IntPtr L)
	{
		try
		{
			// The three stop callbacks follow the same one-value rule. Which channels each one
			// stops is decided inside SoundMgr.
			ToLua.CheckArgsCount(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
			obj.StopAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
			obj.StopAllSound();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllMusic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)ToLua.CheckObject<Game.Sound.SoundMgr>(L, 1);
			obj.StopAllMusic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_muted(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message.
		object o = null;

		try
		{
			// ToObject does not type-check index 1. The cast below throws if the value is not a
			// SoundMgr, and member access throws if it is null; both cases end in the catch.
			o = ToLua.ToObject(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)o;
			bool ret = obj.muted;
			// Pushes a Lua boolean and reports one result.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index muted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soundMuted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)o;
			bool ret = obj.soundMuted;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soundMuted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_musicMuted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)o;
			bool ret = obj.musicMuted;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index musicMuted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soundVolume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)o;
			float ret = obj.soundVolume;
			// The float widens to Lua's double without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soundVolume on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_musicVolume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)o;
			float ret = obj.musicVolume;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index musicVolume on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_muted(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the target object from index 1 and the assigned value from index 2.
			o = ToLua.ToObject(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)o;
			// The new value is checked as a boolean before it is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.muted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index muted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soundMuted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.soundMuted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soundMuted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_musicMuted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.musicMuted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index musicMuted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soundVolume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)o;
			// The new volume is checked as a number and narrowed to float. No range is enforced
			// here, so a value such as 1.5 or -1 is handed to SoundMgr unchanged.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.soundVolume = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soundVolume on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_musicVolume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Sound.SoundMgr obj = (Game.Sound.SoundMgr)o;
			// Uses the same conversion as soundVolume: a Lua 0.5 is stored as 0.5f.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.musicVolume = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index musicVolume on a nil value");
		}
	}
}
