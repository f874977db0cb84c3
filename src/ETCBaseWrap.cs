/*
 * Exposes the ETCBase component to Lua scripts through the ToLua binding layer. Register builds a
 * Lua class for ETCBase on top of the MonoBehaviour binding and attaches method wrappers, the __eq
 * and __tostring metamethods, and a getter/setter pair for each exposed field. Each wrapper is a
 * static callback that receives the raw Lua state, reads the target object from stack slot 1 (and,
 * for setters, the new value from slot 2), converts between Lua and CLR types, and returns how
 * many values it pushed back. Exceptions are caught inside every callback and turned into Lua
 * errors by toluaL_exception. The class holds no state of its own, so the callbacks share nothing
 * except the Lua stack they are handed.
 */
using System;
using LuaInterface;

/// <summary>
/// Static-only binding class: it has no fields, and every member is either Register or a callback
/// that Register hands to the Lua state.
/// </summary>
public class ETCBaseWrap
{
	/// <summary>
	/// Call once per LuaState before any Lua code touches ETCBase; until then, Lua has no class
	/// table that maps these names to the callbacks below.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Everything registered between BeginClass and EndClass belongs to this class table;
		// passing MonoBehaviour as the base names the binding that ETCBase's table builds on.
		L.BeginClass(typeof(ETCBase), typeof(UnityEngine.MonoBehaviour));
		// RegFunction binds a Lua-visible name to a static callback; the name string is what Lua
		// scripts call, so renaming it here breaks existing scripts even if the C# method stays
		// the same.
		L.RegFunction("Start", Start);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("Update", Update);
		L.RegFunction("FixedUpdate", FixedUpdate);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("SetAnchorPosition", SetAnchorPosition);
		// Binding the __eq metamethod makes Lua's == operator on two wrapped objects run
		// op_Equality instead of Lua's default comparison of the two userdata values.
		L.RegFunction("__eq", op_Equality);
		// __tostring reuses ToLua's shared helper, so print or tostring on an ETCBase in Lua goes
		// through that helper rather than anything defined in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a field name with a getter and a setter: reading obj.isUnregisterAtDisable
		// in Lua runs get_isUnregisterAtDisable, and assigning it runs set_isUnregisterAtDisable.
		L.RegVar("isUnregisterAtDisable", get_isUnregisterAtDisable, set_isUnregisterAtDisable);
		L.RegVar("enableCamera", get_enableCamera, set_enableCamera);
		L.RegVar("cameraMode", get_cameraMode, set_cameraMode);
		L.RegVar("camTargetTag", get_camTargetTag, set_camTargetTag);
		L.RegVar("autoLinkTagCam", get_autoLinkTagCam, set_autoLinkTagCam);
		L.RegVar("autoCamTag", get_autoCamTag, set_autoCamTag);
		L.RegVar("cameraTransform", get_cameraTransform, set_cameraTransform);
		L.RegVar("cameraTargetMode", get_cameraTargetMode, set_cameraTargetMode);
		L.RegVar("enableWallDetection", get_enableWallDetection, set_enableWallDetection);
		L.RegVar("wallLayer", get_wallLayer, set_wallLayer);
		L.RegVar("cameraLookAt", get_cameraLookAt, set_cameraLookAt);
		L.RegVar("followOffset", get_followOffset, set_followOffset);
		L.RegVar("followDistance", get_followDistance, set_followDistance);
		L.RegVar("followHeight", get_followHeight, set_followHeight);
		L.RegVar("followRotationDamping", get_followRotationDamping, set_followRotationDamping);
		L.RegVar("followHeightDamping", get_followHeightDamping, set_followHeightDamping);
		L.RegVar("pointId", get_pointId, set_pointId);
		L.RegVar("enableKeySimulation", get_enableKeySimulation, set_enableKeySimulation);
		L.RegVar("allowSimulationStandalone", get_allowSimulationStandalone, set_allowSimulationStandalone);
		L.RegVar("visibleOnStandalone", get_visibleOnStandalone, set_visibleOnStandalone);
		L.RegVar("dPadAxisCount", get_dPadAxisCount, set_dPadAxisCount);
		L.RegVar("useFixedUpdate", get_useFixedUpdate, set_useFixedUpdate);
		L.RegVar("isOnDrag", get_isOnDrag, set_isOnDrag);
		L.RegVar("isSwipeIn", get_isSwipeIn, set_isSwipeIn);
		L.RegVar("isSwipeOut", get_isSwipeOut, set_isSwipeOut);
		L.RegVar("showPSInspector", get_showPSInspector, set_showPSInspector);
		L.RegVar("showSpriteInspector", get_showSpriteInspector, set_showSpriteInspector);
		L.RegVar("showEventInspector", get_showEventInspector, set_showEventInspector);
		L.RegVar("showBehaviourInspector", get_showBehaviourInspector, set_showBehaviourInspector);
		L.RegVar("showAxesInspector", get_showAxesInspector, set_showAxesInspector);
		L.RegVar("showTouchEventInspector", get_showTouchEventInspector, set_showTouchEventInspector);
		L.RegVar("showDownEventInspector", get_showDownEventInspector, set_showDownEventInspector);
		L.RegVar("showPressEventInspector", get_showPressEventInspector, set_showPressEventInspector);
		L.RegVar("showCameraInspector", get_showCameraInspector, set_showCameraInspector);
		L.RegVar("anchor", get_anchor, set_anchor);
		// The Lua name is spelled anchorOffet to match the ETCBase member that the getter and
		// setter access, so Lua scripts must use this same spelling.
		L.RegVar("anchorOffet", get_anchorOffet, set_anchorOffet);
		L.RegVar("visible", get_visible, set_visible);
		L.RegVar("activated", get_activated, set_activated);
		// Closes the class table opened by BeginClass; further RegFunction or RegVar calls after
		// this point would no longer be part of ETCBase's registrations.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as callable from native code, which ahead-of-time
	/// compiled platforms need in order to produce an entry point for the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Lua's colon syntax, obj:Start(), passes the object as the sole argument; any other
			// argument count is rejected before the object is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject validates that slot 1 holds an ETCBase; a wrong type or nil raises an
			// error that the catch below turns into a Lua error.
			ETCBase obj = (ETCBase)ToLua.CheckObject<ETCBase>(L, 1);
			// Calling this from Lua runs Start once more on top of whatever calls Unity makes
			// itself; the wrapper does not stop Unity from calling it.
			obj.Start();
			// Returns 0 because nothing was pushed on the Lua stack.
			return 0;
		}
		catch(Exception e)
		{
			// Any exception from the argument checks or from the component method ends up here;
			// toluaL_exception raises it as a Lua error, and its result is returned as the
			// callback's value so control goes back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ETCBase obj = (ETCBase)ToLua.CheckObject<ETCBase>(L, 1);
			// Same one-argument pattern as Start: the only stack value is the receiver, and
			// OnEnable runs as an ordinary call, in addition to Unity invoking it when the
			// component becomes enabled.
			obj.OnEnable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ETCBase obj = (ETCBase)ToLua.CheckObject<ETCBase>(L, 1);
			// Calling Update from Lua adds an extra invocation within the current frame; Unity
			// keeps calling it every frame on its own.
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FixedUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ETCBase obj = (ETCBase)ToLua.CheckObject<ETCBase>(L, 1);
			// Same pattern for FixedUpdate; a Lua call runs it immediately rather than on Unity's
			// fixed timestep.
			obj.FixedUpdate();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ETCBase obj = (ETCBase)ToLua.CheckObject<ETCBase>(L, 1);
			// Runs LateUpdate directly, in addition to Unity's own per-frame call.
			obj.LateUpdate();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAnchorPosition(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted, so SetAnchorPosition cannot take parameters from Lua;
			// it works from the component's current state such as anchor and anchorOffet.
			ToLua.CheckArgsCount(L, 1);
			ETCBase obj = (ETCBase)ToLua.CheckObject<ETCBase>(L, 1);
			obj.SetAnchorPosition();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Casting to UnityEngine.Object means a value that is some other CLR type throws
			// InvalidCastException, which the catch reports as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded == rather than reference equality; Unity
			// overloads it so that a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			// Pushes exactly one boolean and returns 1 so Lua receives the comparison result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isUnregisterAtDisable(IntPtr L)
	{
		// o is declared outside the try so the catch block can still see what was read from slot 1
		// when the failure happens later, for example in the cast or the field read.
		object o = null;
		try
		{
			// ToObject performs no type check; a receiver that is not an ETCBase fails at the cast
			// on the next line instead.
			o=ToLua.ToObject(L,1);
			// If o is null, the cast still succeeds in C#, and the member access then throws
			// NullReferenceException; if o is another type, the cast throws InvalidCastException.
			// Both end in the catch.
			System.Boolean ret=((ETCBase)o).isUnregisterAtDisable;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			// Getter failures pass o and a field-specific nil-index message to toluaL_exception,
			// so the Lua error can mention which field was being read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isUnregisterAtDisable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableCamera(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).enableCamera;
			// Lua booleans map directly to System.Boolean; one value is pushed, so the getter
			// returns 1.
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraMode(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			// Enum values go through the generic ToLua.Push, which hands Lua a wrapped enum value;
			// the matching setter reads it back with CheckObject and the enum type.
			ETCBase.CameraMode ret=((ETCBase)o).cameraMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_camTargetTag(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.String ret=((ETCBase)o).camTargetTag;
			// The string is pushed as a Lua string; there is no separate wrapping or conversion
			// step beyond lua_pushstring.
			LuaDLL.lua_pushstring(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index camTargetTag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoLinkTagCam(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).autoLinkTagCam;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoLinkTagCam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoCamTag(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.String ret=((ETCBase)o).autoCamTag;
			LuaDLL.lua_pushstring(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoCamTag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraTransform(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			UnityEngine.Transform ret=((ETCBase)o).cameraTransform;
			// Transforms are pushed with the generic Push, which gives Lua a wrapped object
			// reference rather than a copy of position or rotation values.
			ToLua.Push(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraTargetMode(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			// Same enum path as cameraMode, using the CameraTargetMode type.
			ETCBase.CameraTargetMode ret=((ETCBase)o).cameraTargetMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraTargetMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableWallDetection(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).enableWallDetection;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableWallDetection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wallLayer(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			UnityEngine.LayerMask ret=((ETCBase)o).wallLayer;
			// LayerMask has its own push helper; set_wallLayer reads it back with ToLayerMask, so
			// the two conversions must stay matched for a read-then-write round trip from Lua to
			// keep the value.
			ToLua.PushLayerMask(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wallLayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraLookAt(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			// Same Transform push as cameraTransform; Lua gets a reference to the same component
			// instance.
			UnityEngine.Transform ret=((ETCBase)o).cameraLookAt;
			ToLua.Push(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraLookAt on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			UnityEngine.Vector3 ret=((ETCBase)o).followOffset;
			// Vector3 is a value type, so Lua receives the vector's current components; changing
			// them in Lua does not change followOffset until the setter is called.
			ToLua.Push(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followDistance(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Single ret=((ETCBase)o).followDistance;
			// The float is widened to a Lua number; widening is exact, so reading 0.5 yields
			// exactly 0.5 in Lua.
			LuaDLL.lua_pushnumber(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followHeight(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Single ret=((ETCBase)o).followHeight;
			LuaDLL.lua_pushnumber(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followRotationDamping(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Single ret=((ETCBase)o).followRotationDamping;
			LuaDLL.lua_pushnumber(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followRotationDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followHeightDamping(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Single ret=((ETCBase)o).followHeightDamping;
			LuaDLL.lua_pushnumber(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followHeightDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pointId(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Int32 ret=((ETCBase)o).pointId;
			// The Int32 is pushed as a Lua integer; set_pointId reads it back through
			// luaL_checknumber and a cast to int.
			LuaDLL.lua_pushinteger(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pointId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableKeySimulation(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).enableKeySimulation;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableKeySimulation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allowSimulationStandalone(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).allowSimulationStandalone;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowSimulationStandalone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visibleOnStandalone(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).visibleOnStandalone;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visibleOnStandalone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dPadAxisCount(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			// Despite the Count in its name, dPadAxisCount holds a DPadAxis enum value and travels
			// through the enum path, not as a number.
			ETCBase.DPadAxis ret=((ETCBase)o).dPadAxisCount;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dPadAxisCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useFixedUpdate(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).useFixedUpdate;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useFixedUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOnDrag(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).isOnDrag;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOnDrag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isSwipeIn(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).isSwipeIn;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSwipeIn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isSwipeOut(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).isSwipeOut;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSwipeOut on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showPSInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).showPSInspector;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showPSInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showSpriteInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).showSpriteInspector;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showSpriteInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showEventInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).showEventInspector;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showEventInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showBehaviourInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).showBehaviourInspector;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showBehaviourInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showAxesInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).showAxesInspector;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showAxesInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showTouchEventInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).showTouchEventInspector;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showTouchEventInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showDownEventInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).showDownEventInspector;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showDownEventInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showPressEventInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).showPressEventInspector;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showPressEventInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showCameraInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			System.Boolean ret=((ETCBase)o).showCameraInspector;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showCameraInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_anchor(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			// RectAnchor enum pushed through the generic enum path; set_anchor expects the same
			// wrapped value back.
			ETCBase.RectAnchor ret=((ETCBase)o).anchor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index anchor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_anchorOffet(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			UnityEngine.Vector2 ret=((ETCBase)o).anchorOffet;
			// Vector2 is pushed by value like followOffset, so editing the Lua copy does not move
			// anything until set_anchorOffet runs.
			ToLua.Push(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index anchorOffet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visible(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			// Reads whatever the visible member returns at the moment of the call; nothing is
			// cached in this wrapper.
			System.Boolean ret=((ETCBase)o).visible;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activated(IntPtr L)
	{
		object o = null;
		try
		{
			o=ToLua.ToObject(L,1);
			// Same boolean getter pattern for activated.
			System.Boolean ret=((ETCBase)o).activated;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index activated on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isUnregisterAtDisable(IntPtr L)
	{
		// Setter pattern: slot 1 is the receiver, slot 2 the new value, and nothing is pushed, so
		// each setter returns 0.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The cast happens before the value is checked, so a wrong receiver type fails here
			// even when the value in slot 2 is valid.
			ETCBase obj = (ETCBase)o;
			// luaL_checkboolean requires a Lua boolean in slot 2; a number or string there raises
			// an error instead of being coerced to true or false.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The assignment happens only after both receiver and value have passed their checks,
			// so a failed check leaves the field unchanged.
			obj.isUnregisterAtDisable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Setter errors use the same nil-index message as the getters, so a Lua error naming
			// this field may come from either a read or a write.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isUnregisterAtDisable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableCamera(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableCamera = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraMode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// CheckObject with the enum type requires slot 2 to be a value of ETCBase.CameraMode
			// as pushed by ToLua; the untyped result is then cast to the enum.
			ETCBase.CameraMode arg0 = (ETCBase.CameraMode)ToLua.CheckObject(L, 2, typeof(ETCBase.CameraMode));
			obj.cameraMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_camTargetTag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// CheckString requires a value that ToLua accepts as a string; anything it rejects
			// raises an error before camTargetTag changes.
			string arg0 = ToLua.CheckString(L, 2);
			obj.camTargetTag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index camTargetTag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoLinkTagCam(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoLinkTagCam = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoLinkTagCam on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoCamTag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// Same string check as camTargetTag, applied to autoCamTag.
			string arg0 = ToLua.CheckString(L, 2);
			obj.autoCamTag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoCamTag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraTransform(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// The generic CheckObject enforces that slot 2 holds a Transform before the field is
			// replaced.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.cameraTransform = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraTargetMode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// Same enum check as set_cameraMode, using the CameraTargetMode type.
			ETCBase.CameraTargetMode arg0 = (ETCBase.CameraTargetMode)ToLua.CheckObject(L, 2, typeof(ETCBase.CameraTargetMode));
			obj.cameraTargetMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraTargetMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableWallDetection(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableWallDetection = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableWallDetection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wallLayer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// ToLayerMask is the inverse of PushLayerMask used by get_wallLayer; it uses the To
			// form rather than a Check form.
			UnityEngine.LayerMask arg0 = ToLua.ToLayerMask(L, 2);
			obj.wallLayer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wallLayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraLookAt(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// Same Transform check as set_cameraTransform, applied to cameraLookAt.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.cameraLookAt = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraLookAt on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// ToVector3 uses the To form rather than a Check form, unlike the Transform setters
			// above.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.followOffset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followDistance(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// luaL_checknumber returns a double that is narrowed to float, so precision is lost:
			// 0.1 from Lua is stored as the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.followDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followHeight(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// Same double-to-float narrowing as followDistance.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.followHeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followRotationDamping(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// Same narrowing; a damping value written from Lua may read back slightly different
			// from what was written.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.followRotationDamping = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followRotationDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followHeightDamping(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// Same double-to-float narrowing as the other follow settings.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.followHeightDamping = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followHeightDamping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pointId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// The double is cast to int, which drops the fraction toward zero: 2.9 becomes 2 and
			// -2.9 becomes -2, with no rounding and no error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.pointId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pointId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableKeySimulation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// Same strict boolean check as the other boolean setters.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableKeySimulation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableKeySimulation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allowSimulationStandalone(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.allowSimulationStandalone = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowSimulationStandalone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visibleOnStandalone(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.visibleOnStandalone = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visibleOnStandalone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dPadAxisCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// DPadAxis travels as a wrapped enum, so Lua must pass the enum value, not a plain
			// number.
			ETCBase.DPadAxis arg0 = (ETCBase.DPadAxis)ToLua.CheckObject(L, 2, typeof(ETCBase.DPadAxis));
			obj.dPadAxisCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dPadAxisCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useFixedUpdate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// Writes useFixedUpdate as a plain value; the wrapper does not itself change which of
			// the Update or FixedUpdate wrappers above does any work.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useFixedUpdate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useFixedUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOnDrag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// isOnDrag, isSwipeIn and isSwipeOut are writable from Lua just like the configuration
			// fields, using the same boolean check.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isOnDrag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOnDrag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isSwipeIn(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isSwipeIn = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSwipeIn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isSwipeOut(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isSwipeOut = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSwipeOut on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showPSInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// The show...Inspector flags are exposed to Lua with the same boolean getter and
			// setter pattern as every other boolean field here.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showPSInspector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showPSInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showSpriteInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showSpriteInspector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showSpriteInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showEventInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showEventInspector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showEventInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showBehaviourInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showBehaviourInspector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showBehaviourInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showAxesInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showAxesInspector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showAxesInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showTouchEventInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showTouchEventInspector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showTouchEventInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showDownEventInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showDownEventInspector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showDownEventInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showPressEventInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showPressEventInspector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showPressEventInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showCameraInspector(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showCameraInspector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showCameraInspector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_anchor(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// Same enum check pattern as the other enum setters, using RectAnchor.
			ETCBase.RectAnchor arg0 = (ETCBase.RectAnchor)ToLua.CheckObject(L, 2, typeof(ETCBase.RectAnchor));
			obj.anchor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index anchor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_anchorOffet(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			// ToVector2 reads slot 2 into a Vector2 by value; it uses the To form like ToVector3.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.anchorOffet = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index anchorOffet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visible(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The assignment goes straight to the visible member; whatever ETCBase does when
			// visible is written runs here, inside the try.
			obj.visible = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activated(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ETCBase obj = (ETCBase)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Same pattern for activated; an exception thrown while assigning it is reported
			// through the catch below like any other setter failure.
			obj.activated = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index activated on a nil value");
		}
	}
}
