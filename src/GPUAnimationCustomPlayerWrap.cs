/*
 * Exposes a GPUAnimationCustomPlayer component to Lua through tolua, registering its playback and
 * lifecycle methods, equality and string metamethods, and getter/setter pairs for its fields and
 * two static dictionaries. Register builds the class table once, and each static callback then
 * serves one Lua call. Each callback reads its arguments from the Lua stack, forwards to the
 * component, pushes any result and returns the count of pushed values. A C# exception inside a
 * callback is caught and turned into a Lua error rather than escaping into native code. The two
 * static dictionaries are shared by every player, so setting them from Lua affects all instances.
 */
using System;
using Game.Scene.VertexAni;
using LuaInterface;

public class GPUAnimationCustomPlayerWrap
{
	/// <summary>
	/// Binds GPUAnimationCustomPlayer under MonoBehaviour, so inherited members resolve through the
	/// base class table; all registrations must sit between BeginClass and EndClass. A RegVar with
	/// a null setter, as for animName, is read-only from Lua, so assigning to it raises an error.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GPUAnimationCustomPlayer), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("PlayAnimation", new LuaCSFunction(PlayAnimation));
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("OnDestroy", new LuaCSFunction(OnDestroy));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("clips", new LuaCSFunction(get_clips), new LuaCSFunction(set_clips));
		L.RegVar("animObject", new LuaCSFunction(get_animObject), new LuaCSFunction(set_animObject));
		L.RegVar("gpuAnimationConfig", new LuaCSFunction(get_gpuAnimationConfig), new LuaCSFunction(set_gpuAnimationConfig));
		L.RegVar("textureRawData", new LuaCSFunction(get_textureRawData), new LuaCSFunction(set_textureRawData));
		L.RegVar("texture", new LuaCSFunction(get_texture), new LuaCSFunction(set_texture));
		L.RegVar("enableInstancing", new LuaCSFunction(get_enableInstancing), new LuaCSFunction(set_enableInstancing));
		L.RegVar("m_TextureDic", new LuaCSFunction(get_m_TextureDic), new LuaCSFunction(set_m_TextureDic));
		L.RegVar("m_TextureCounterDic", new LuaCSFunction(get_m_TextureCounterDic), new LuaCSFunction(set_m_TextureCounterDic));
		L.RegVar("animName", new LuaCSFunction(get_animName), null);
		L.EndClass();
	}

	/// <summary>
	/// Chooses an overload by argument count, where self counts as one argument:
	/// player:PlayAnimation("run") gives a count of 2 and plays with WrapMode.Once, while
	/// player:PlayAnimation("run", mode) gives 3 and passes that mode on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAnimation(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			int result;
			if (count == 2)
			{
				GPUAnimationCustomPlayer player = (GPUAnimationCustomPlayer)ToLua.CheckObject<GPUAnimationCustomPlayer>(L, 1);
				string overrideAnimationClipName = ToLua.CheckString(L, 2);
				// With two arguments the wrap mode is fixed to Once here, not read from Lua.
				player.PlayAnimation(overrideAnimationClipName, UnityEngine.WrapMode.Once);
				result = 0;
			}
			else
			{
				if (count == 3)
				{
					GPUAnimationCustomPlayer player2 = (GPUAnimationCustomPlayer)ToLua.CheckObject<GPUAnimationCustomPlayer>(L, 1);
					string overrideAnimationClipName2 = ToLua.CheckString(L, 2);
					// The enum arrives as a boxed object and is checked against the WrapMode type
					// before the cast, so a value of another type raises a Lua error.
					UnityEngine.WrapMode wrapMode = (UnityEngine.WrapMode)ToLua.CheckObject(L, 3, typeof(UnityEngine.WrapMode));
					player2.PlayAnimation(overrideAnimationClipName2, wrapMode);
					result = 0;
				}
				else
				{
					// Any other count, such as a call with only self, is rejected as a Lua error
					// naming the method.
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: GPUAnimationCustomPlayer.PlayAnimation");
				}
			}
			return result;
		}
		catch (Exception e)
		{
			// Turns any C# exception, including a failed CheckObject, into a Lua error so it does
			// not cross the native boundary.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Lets Lua drive the Unity lifecycle method directly; CheckArgsCount(1) accepts self alone and
	/// rejects extra arguments. Update and OnDestroy below follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GPUAnimationCustomPlayer player = (GPUAnimationCustomPlayer)ToLua.CheckObject<GPUAnimationCustomPlayer>(L, 1);
			player.Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GPUAnimationCustomPlayer player = (GPUAnimationCustomPlayer)ToLua.CheckObject<GPUAnimationCustomPlayer>(L, 1);
			player.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDestroy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GPUAnimationCustomPlayer player = (GPUAnimationCustomPlayer)ToLua.CheckObject<GPUAnimationCustomPlayer>(L, 1);
			player.OnDestroy();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs Lua's == for these objects with UnityEngine.Object equality, so a destroyed component
	/// compares equal to null. Both operands are fetched without a type check, so a non-Unity
	/// operand fails the cast and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool value = obj == obj2;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Getters keep o outside the try so the catch can pass it on; when self was nil, the cast
	/// yields null, the field read throws, and the supplied "attempt to index" message is reported
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_clips(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<GPUAnimationClip> clips = ((GPUAnimationCustomPlayer)o).clips;
			// The list is returned as a reference, so changes Lua makes to it are seen by the
			// component.
			ToLua.PushSealed(L, clips);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index clips on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_animObject(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationObject animObject = ((GPUAnimationCustomPlayer)o).animObject;
			ToLua.PushObject(L, animObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index animObject on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gpuAnimationConfig(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GPUAnimationConfig gpuAnimationConfig = ((GPUAnimationCustomPlayer)o).gpuAnimationConfig;
			// The cast to UnityEngine.Object selects the Unity overload of Push.
			ToLua.Push(L, (UnityEngine.Object)gpuAnimationConfig);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index gpuAnimationConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textureRawData(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.TextAsset textureRawData = ((GPUAnimationCustomPlayer)o).textureRawData;
			ToLua.Push(L, (UnityEngine.Object)textureRawData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index textureRawData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_texture(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture2D texture = ((GPUAnimationCustomPlayer)o).texture;
			ToLua.PushSealed(L, texture);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enableInstancing(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			bool enableInstancing = ((GPUAnimationCustomPlayer)o).enableInstancing;
			LuaDLL.lua_pushboolean(L, enableInstancing);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index enableInstancing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads a static field, so no self is taken from the stack and the call works on the class
	/// table alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_TextureDic(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushSealed<System.Collections.Generic.Dictionary<UnityEngine.TextAsset, UnityEngine.Texture2D>>(L, GPUAnimationCustomPlayer.m_TextureDic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_TextureCounterDic(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushSealed<System.Collections.Generic.Dictionary<UnityEngine.TextAsset, int>>(L, GPUAnimationCustomPlayer.m_TextureCounterDic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Only a getter exists for animName; Lua can read the current name but cannot change it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_animName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			string animName = ((GPUAnimationCustomPlayer)o).animName;
			LuaDLL.lua_pushstring(L, animName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index animName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters take self at slot 1 and the new value at slot 2; a value of the wrong type raises a
	/// Lua error before the field is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_clips(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GPUAnimationCustomPlayer player = (GPUAnimationCustomPlayer)o;
			// The generic list type is passed as a Type object so CheckObject can test the
			// argument against that exact closed type.
			System.Collections.Generic.List<GPUAnimationClip> clips = (System.Collections.Generic.List<GPUAnimationClip>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<GPUAnimationClip>));
			player.clips = clips;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index clips on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_animObject(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GPUAnimationCustomPlayer player = (GPUAnimationCustomPlayer)o;
			AnimationObject animObject = (AnimationObject)ToLua.CheckObject<AnimationObject>(L, 2);
			player.animObject = animObject;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index animObject on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gpuAnimationConfig(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GPUAnimationCustomPlayer player = (GPUAnimationCustomPlayer)o;
			GPUAnimationConfig gpuAnimationConfig = (GPUAnimationConfig)ToLua.CheckObject<GPUAnimationConfig>(L, 2);
			player.gpuAnimationConfig = gpuAnimationConfig;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index gpuAnimationConfig on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textureRawData(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GPUAnimationCustomPlayer player = (GPUAnimationCustomPlayer)o;
			UnityEngine.TextAsset textureRawData = (UnityEngine.TextAsset)ToLua.CheckObject<UnityEngine.TextAsset>(L, 2);
			player.textureRawData = textureRawData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index textureRawData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_texture(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GPUAnimationCustomPlayer player = (GPUAnimationCustomPlayer)o;
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			player.texture = texture;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enableInstancing(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GPUAnimationCustomPlayer player = (GPUAnimationCustomPlayer)o;
			// A non-boolean at slot 2 raises a Lua error rather than being coerced to a boolean.
			bool enableInstancing = LuaDLL.luaL_checkboolean(L, 2);
			player.enableInstancing = enableInstancing;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index enableInstancing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the shared static dictionary for every player, not just one; the new value is read
	/// from slot 2, the same slot the instance setters use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_TextureDic(IntPtr L)
	{
		int result;
		try
		{
			GPUAnimationCustomPlayer.m_TextureDic = (System.Collections.Generic.Dictionary<UnityEngine.TextAsset, UnityEngine.Texture2D>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<UnityEngine.TextAsset, UnityEngine.Texture2D>));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Swaps the shared counter dictionary as a whole, just as set_m_TextureDic does for its
	/// dictionary, and leaves the entries of the previous dictionary untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_TextureCounterDic(IntPtr L)
	{
		int result;
		try
		{
			GPUAnimationCustomPlayer.m_TextureCounterDic = (System.Collections.Generic.Dictionary<UnityEngine.TextAsset, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<UnityEngine.TextAsset, int>));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
