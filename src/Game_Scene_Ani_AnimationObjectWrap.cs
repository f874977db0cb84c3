/*
 * Exposes Game.Scene.Ani.AnimationObject to Lua through tolua: Register declares the class with
 * ModelObject as its Lua base and binds each Lua name to one of the static callbacks below. Every
 * callback reads its arguments from the Lua stack of the state it receives, with the object itself
 * at index 1. It forwards them to the matching AnimationObject member, pushes any result and
 * returns how many values it pushed. Overloads are told apart only by argument count, and fixed
 * values fill the omitted trailing parameters. Exceptions thrown on the C# side are caught and
 * passed to toluaL_exception instead of escaping into native Lua code.
 */
using System;
using LuaInterface;

public class Game_Scene_Ani_AnimationObjectWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass, which mark what
	/// belongs to this class, so new bindings must be added inside that bracket.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Giving ModelObject as the base type lets Lua reach ModelObject's own bound members
		// through the base chain, so they are not registered again here.
		L.BeginClass(typeof(Game.Scene.Ani.AnimationObject), typeof(SceneBase.SceneObjects.ModelObject));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("InitAniComp", new LuaCSFunction(InitAniComp));
		L.RegFunction("IsAnimationPlay", new LuaCSFunction(IsAnimationPlay));
		L.RegFunction("AddAniClip", new LuaCSFunction(AddAniClip));
		L.RegFunction("RemoveAniClip", new LuaCSFunction(RemoveAniClip));
		L.RegFunction("GetAnimation", new LuaCSFunction(GetAnimation));
		L.RegFunction("PlayOnceAnimation", new LuaCSFunction(PlayOnceAnimation));
		L.RegFunction("PlayLoopAnimation", new LuaCSFunction(PlayLoopAnimation));
		L.RegFunction("PlayAnimation", new LuaCSFunction(PlayAnimation));
		L.RegFunction("PlayBackAnimation", new LuaCSFunction(PlayBackAnimation));
		L.RegFunction("PauseAnimation", new LuaCSFunction(PauseAnimation));
		L.RegFunction("GetClipLength", new LuaCSFunction(GetClipLength));
		L.RegFunction("ExsitAnimation", new LuaCSFunction(ExsitAnimation));
		// Lua's New maps to the constructor callback below, not to a C# method named New.
		L.RegFunction("New", new LuaCSFunction(_CreateGame_Scene_Ani_AnimationObject));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter; CurQueuedAnimationState and preAnimName pass
		// null as the setter, so Lua can read them but not assign them.
		L.RegVar("lockAnimation", new LuaCSFunction(get_lockAnimation), new LuaCSFunction(set_lockAnimation));
		L.RegVar("CurQueuedAnimationState", new LuaCSFunction(get_CurQueuedAnimationState), null);
		L.RegVar("animComp", new LuaCSFunction(get_animComp), new LuaCSFunction(set_animComp));
		L.RegVar("animCullType", new LuaCSFunction(get_animCullType), new LuaCSFunction(set_animCullType));
		L.RegVar("animName", new LuaCSFunction(get_animName), new LuaCSFunction(set_animName));
		L.RegVar("preAnimName", new LuaCSFunction(get_preAnimName), null);
		L.RegVar("visible", new LuaCSFunction(get_visible), new LuaCSFunction(set_visible));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method so native Lua can call it when the runtime compiles
	/// ahead of time; every callback in this class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGame_Scene_Ani_AnimationObject(IntPtr L)
	{
		try
		{
			// lua_gettop is the number of arguments Lua passed; only AnimationObject.New() with no
			// arguments gives 0, and anything else reaches the throw.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Game.Scene.Ani.AnimationObject o = new Game.Scene.Ani.AnimationObject();
				// The new object is pushed as userdata, and returning 1 tells Lua one value was
				// left on the stack.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Scene.Ani.AnimationObject.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			// A count of 1 means the instance is the only argument, so Lua must call obj:Init()
			// with colon syntax; obj.Init() passes nothing and fails this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if index 1 is not an AnimationObject, so the cast
			// after it cannot fail on a wrong type.
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
			animationObject.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAniComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
			animationObject.InitAniComp();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsAnimationPlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
			// The boolean is pushed onto the stack, and returning 1 makes it the call's single
			// result.
			bool b = animationObject.IsAnimationPlay();
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddAniClip(IntPtr L)
	{
		try
		{
			// The three arguments are the instance, the clip and the name, in that order on the
			// Lua side as well.
			ToLua.CheckArgsCount(L, 3);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
			// The non-generic CheckObject is given the type explicitly and returns object, so the
			// result is cast to AnimationClip.
			UnityEngine.AnimationClip animationClip = (UnityEngine.AnimationClip)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationClip));
			string name = ToLua.CheckString(L, 3);
			animationObject.AddAniClip(animationClip, name);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAniClip(IntPtr L)
	{
		try
		{
			// Clips are removed by the clip object, not by the name that AddAniClip was given.
			ToLua.CheckArgsCount(L, 2);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
			UnityEngine.AnimationClip animationClip = (UnityEngine.AnimationClip)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationClip));
			animationObject.RemoveAniClip(animationClip);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
			UnityEngine.Animation animation = animationObject.GetAnimation();
			// PushSealed pushes the Animation component; Lua receives it under its own bound type.
			ToLua.PushSealed<UnityEngine.Animation>(L, animation);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayOnceAnimation(IntPtr L)
	{
		try
		{
			// The overload is chosen by count: 2 is (self, name), 3 adds speed, 4 adds reverse and
			// 5 adds endTimeScale. For example obj:PlayOnceAnimation("a", 2) gives a count of 3
			// and calls PlayOnceAnimation("a", 2, false, 1).
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name = ToLua.CheckString(L, 2);
				// With only a name, the speed argument is filled with 0.1, reverse with false and
				// endTimeScale with 1.
				animationObject.PlayOnceAnimation(name, 0.1f, false, 1f);
				return 0;
			}
			if (num == 3)
			{
				Game.Scene.Ani.AnimationObject animationObject2 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				// luaL_checknumber returns a double, which is narrowed to float for the C#
				// parameter.
				float speed = (float)LuaDLL.luaL_checknumber(L, 3);
				animationObject2.PlayOnceAnimation(name2, speed, false, 1f);
				return 0;
			}
			if (num == 4)
			{
				Game.Scene.Ani.AnimationObject animationObject3 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name3 = ToLua.CheckString(L, 2);
				float speed2 = (float)LuaDLL.luaL_checknumber(L, 3);
				// luaL_checkboolean demands a boolean at index 4, so passing a number or nil there
				// raises an error.
				bool reverse = LuaDLL.luaL_checkboolean(L, 4);
				animationObject3.PlayOnceAnimation(name3, speed2, reverse, 1f);
				return 0;
			}
			if (num == 5)
			{
				Game.Scene.Ani.AnimationObject animationObject4 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name4 = ToLua.CheckString(L, 2);
				float speed3 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool reverse2 = LuaDLL.luaL_checkboolean(L, 4);
				float endTimeScale = (float)LuaDLL.luaL_checknumber(L, 5);
				animationObject4.PlayOnceAnimation(name4, speed3, reverse2, endTimeScale);
				return 0;
			}
			// Counts outside 2 to 5, for example a call with no name, end here with a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Scene.Ani.AnimationObject.PlayOnceAnimation");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayLoopAnimation(IntPtr L)
	{
		try
		{
			// Counts 2 to 4 are accepted: name only, then speed, then reverse; PlayLoopAnimation
			// takes no endTimeScale.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name = ToLua.CheckString(L, 2);
				// The omitted speed becomes 0.1 and reverse becomes false, the same fill values
				// PlayOnceAnimation uses.
				animationObject.PlayLoopAnimation(name, 0.1f, false);
				return 0;
			}
			if (num == 3)
			{
				Game.Scene.Ani.AnimationObject animationObject2 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				float speed = (float)LuaDLL.luaL_checknumber(L, 3);
				animationObject2.PlayLoopAnimation(name2, speed, false);
				return 0;
			}
			if (num == 4)
			{
				Game.Scene.Ani.AnimationObject animationObject3 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name3 = ToLua.CheckString(L, 2);
				float speed2 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool reverse = LuaDLL.luaL_checkboolean(L, 4);
				animationObject3.PlayLoopAnimation(name3, speed2, reverse);
				return 0;
			}
			// Any other count raises a Lua error naming this method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Scene.Ani.AnimationObject.PlayLoopAnimation");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAnimation(IntPtr L)
	{
		try
		{
			// Count 1 calls the parameterless PlayAnimation, and counts 3 to 6 call the
			// five-parameter form. No branch handles 2, so obj:PlayAnimation("run") with a name
			// but no speed falls through to the throw.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				animationObject.PlayAnimation();
				return 0;
			}
			if (num == 3)
			{
				Game.Scene.Ani.AnimationObject animationObject2 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name = ToLua.CheckString(L, 2);
				float speed = (float)LuaDLL.luaL_checknumber(L, 3);
				// The omitted parameters become WrapMode.Default, reverse false and endTimeScale
				// 1.
				animationObject2.PlayAnimation(name, speed, UnityEngine.WrapMode.Default, false, 1f);
				return 0;
			}
			if (num == 4)
			{
				Game.Scene.Ani.AnimationObject animationObject3 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				float speed2 = (float)LuaDLL.luaL_checknumber(L, 3);
				// The WrapMode enum arrives through the type-checked CheckObject as a boxed object
				// and is unboxed by the cast.
				UnityEngine.WrapMode warpmode = (UnityEngine.WrapMode)ToLua.CheckObject(L, 4, typeof(UnityEngine.WrapMode));
				animationObject3.PlayAnimation(name2, speed2, warpmode, false, 1f);
				return 0;
			}
			if (num == 5)
			{
				Game.Scene.Ani.AnimationObject animationObject4 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name3 = ToLua.CheckString(L, 2);
				float speed3 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.WrapMode warpmode2 = (UnityEngine.WrapMode)ToLua.CheckObject(L, 4, typeof(UnityEngine.WrapMode));
				bool reverse = LuaDLL.luaL_checkboolean(L, 5);
				animationObject4.PlayAnimation(name3, speed3, warpmode2, reverse, 1f);
				return 0;
			}
			if (num == 6)
			{
				Game.Scene.Ani.AnimationObject animationObject5 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name4 = ToLua.CheckString(L, 2);
				float speed4 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.WrapMode warpmode3 = (UnityEngine.WrapMode)ToLua.CheckObject(L, 4, typeof(UnityEngine.WrapMode));
				bool reverse2 = LuaDLL.luaL_checkboolean(L, 5);
				float endTimeScale = (float)LuaDLL.luaL_checknumber(L, 6);
				animationObject5.PlayAnimation(name4, speed4, warpmode3, reverse2, endTimeScale);
				return 0;
			}
			// Counts 0, 2 and anything above 6 end here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Scene.Ani.AnimationObject.PlayAnimation");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayBackAnimation(IntPtr L)
	{
		try
		{
			// A speed is always required, so only counts 3 to 5 are accepted; a name alone ends in
			// the throw.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name = ToLua.CheckString(L, 2);
				float speed = (float)LuaDLL.luaL_checknumber(L, 3);
				// Wrap mode defaults to WrapMode.Default and reverse to false; PlayBackAnimation
				// has no endTimeScale parameter.
				animationObject.PlayBackAnimation(name, speed, UnityEngine.WrapMode.Default, false);
				return 0;
			}
			if (num == 4)
			{
				Game.Scene.Ani.AnimationObject animationObject2 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				float speed2 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.WrapMode warpmode = (UnityEngine.WrapMode)ToLua.CheckObject(L, 4, typeof(UnityEngine.WrapMode));
				animationObject2.PlayBackAnimation(name2, speed2, warpmode, false);
				return 0;
			}
			if (num == 5)
			{
				Game.Scene.Ani.AnimationObject animationObject3 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
				string name3 = ToLua.CheckString(L, 2);
				float speed3 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.WrapMode warpmode2 = (UnityEngine.WrapMode)ToLua.CheckObject(L, 4, typeof(UnityEngine.WrapMode));
				bool reverse = LuaDLL.luaL_checkboolean(L, 5);
				animationObject3.PlayBackAnimation(name3, speed3, warpmode2, reverse);
				return 0;
			}
			// Counts other than 3, 4 or 5 raise a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Scene.Ani.AnimationObject.PlayBackAnimation");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PauseAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
			// The boolean decides the direction: true is passed as pause, false as its opposite,
			// and there is no toggle form.
			bool pause = LuaDLL.luaL_checkboolean(L, 2);
			animationObject.PauseAnimation(pause);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClipLength(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
			string name = ToLua.CheckString(L, 2);
			float clipLength = animationObject.GetClipLength(name);
			// The float length is widened to double, the number type the Lua stack takes.
			LuaDLL.lua_pushnumber(L, (double)clipLength);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExsitAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject<Game.Scene.Ani.AnimationObject>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// The name is forwarded unchanged, and the boolean answer is the single value returned
			// to Lua.
			bool b = animationObject.ExsitAnimation(name);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lockAnimation(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-index message.
		object obj = null;
		try
		{
			// ToObject does no type check; a nil self leaves obj null, and the member access below
			// then throws, which the catch reports as indexing a nil value.
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			bool lockAnimation = animationObject.lockAnimation;
			LuaDLL.lua_pushboolean(L, lockAnimation);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockAnimation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurQueuedAnimationState(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			UnityEngine.AnimationState curQueuedAnimationState = animationObject.CurQueuedAnimationState;
			// PushSealed is used because AnimationState is pushed under its own bound type, as the
			// Animation component is in GetAnimation.
			ToLua.PushSealed<UnityEngine.AnimationState>(L, curQueuedAnimationState);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurQueuedAnimationState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_animComp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			Game.Scene.Ani.AnimationComp animComp = animationObject.animComp;
			// The component is pushed with PushObject, so Lua receives it as an AnimationComp
			// userdata.
			ToLua.PushObject(L, animComp);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index animComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_animCullType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			UnityEngine.AnimationCullingType animCullType = animationObject.animCullType;
			// The culling type is an enum and goes through ToLua.Push, not a number push.
			ToLua.Push(L, animCullType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index animCullType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_animName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			string animName = animationObject.animName;
			// The current name is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, animName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index animName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preAnimName(IntPtr L)
	{
		object obj = null;
		try
		{
			// preAnimName has no setter registered, so this getter is the only access Lua has to
			// it.
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			string preAnimName = animationObject.preAnimName;
			LuaDLL.lua_pushstring(L, preAnimName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index preAnimName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_visible(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			// The visibility flag is read from the object and returned as a Lua boolean.
			bool visible = animationObject.visible;
			LuaDLL.lua_pushboolean(L, visible);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index visible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lockAnimation(IntPtr L)
	{
		object obj = null;
		try
		{
			// For a property assignment tolua passes the object at index 1 and the new value at
			// index 2.
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			// A non-boolean value raises an error before the property is touched.
			bool lockAnimation = LuaDLL.luaL_checkboolean(L, 2);
			animationObject.lockAnimation = lockAnimation;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockAnimation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_animComp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			// The new value must be an AnimationComp userdata; any other type raises an error
			// before the assignment.
			Game.Scene.Ani.AnimationComp animationComp = (Game.Scene.Ani.AnimationComp)ToLua.CheckObject<Game.Scene.Ani.AnimationComp>(L, 2);
			animationObject.animComp = animationComp;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index animComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_animCullType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			// The enum value is type-checked and unboxed in the same way as the WrapMode arguments
			// above.
			UnityEngine.AnimationCullingType animCullType = (UnityEngine.AnimationCullingType)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCullingType));
			animationObject.animCullType = animCullType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index animCullType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_animName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			// CheckString requires a string at index 2 before the name is replaced.
			string animName = ToLua.CheckString(L, 2);
			animationObject.animName = animName;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index animName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_visible(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.Scene.Ani.AnimationObject animationObject = (Game.Scene.Ani.AnimationObject)obj;
			// A non-boolean value raises an error, and the catch reports it with the same
			// nil-index message used when the object is missing.
			bool visible = LuaDLL.luaL_checkboolean(L, 2);
			animationObject.visible = visible;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index visible on a nil value");
		}
	}
}
