/*
 * Exposes the TPCamera MonoBehaviour to Lua through ToLua. Register builds a Lua class table whose
 * functions, properties, constant and metamethods each point at one of the static callbacks below.
 * Each callback reads its arguments from the Lua stack L, with the camera at index 1 and any value
 * at index 2 or later. It converts them to C# types, calls or reads the matching TPCamera member,
 * pushes any result and returns how many values it pushed. Exceptions are caught and handed to
 * LuaDLL.toluaL_exception so they surface as Lua errors. Event subscription works as a round trip
 * of an EventObject between get_cameraExtraMovement and set_cameraExtraMovement.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static members; Register is its one public method, and every other method is a
/// callback that Lua reaches through the table Register builds.
/// </summary>
public class TPCameraWrap
{
	/// <summary>
	/// Every RegFunction, RegVar and RegConstant call sits between BeginClass and EndClass because
	/// each one adds an entry to the class table that BeginClass opened. A registration placed
	/// after EndClass would no longer target TPCamera's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type links this table to the one registered for
		// MonoBehaviour, so a Lua lookup that misses on TPCamera can continue into the members of
		// the base classes.
		L.BeginClass(typeof(TPCamera), typeof(MonoBehaviour), null);
		L.RegFunction("SetDistance", new LuaCSFunction(TPCameraWrap.SetDistance));
		L.RegFunction("SetCameraInfo", new LuaCSFunction(TPCameraWrap.SetCameraInfo));
		L.RegFunction("SetFreeViewDistance", new LuaCSFunction(TPCameraWrap.SetFreeViewDistance));
		L.RegFunction("SetLockFreeViewDistance", new LuaCSFunction(TPCameraWrap.SetLockFreeViewDistance));
		L.RegFunction("SetRotation", new LuaCSFunction(TPCameraWrap.SetRotation));
		L.RegFunction("AddRotation", new LuaCSFunction(TPCameraWrap.AddRotation));
		L.RegFunction("GetCameraState", new LuaCSFunction(TPCameraWrap.GetCameraState));
		L.RegFunction("ChangeState", new LuaCSFunction(TPCameraWrap.ChangeState));
		L.RegFunction("LerpCamera", new LuaCSFunction(TPCameraWrap.LerpCamera));
		L.RegFunction("StartLerp", new LuaCSFunction(TPCameraWrap.StartLerp));
		L.RegFunction("StopLerp", new LuaCSFunction(TPCameraWrap.StopLerp));
		L.RegFunction("ResetLerpTime", new LuaCSFunction(TPCameraWrap.ResetLerpTime));
		L.RegFunction("SmoothCamera", new LuaCSFunction(TPCameraWrap.SmoothCamera));
		L.RegFunction("GetCameraLevelStateByName", new LuaCSFunction(TPCameraWrap.GetCameraLevelStateByName));
		L.RegFunction("SetCameraActive", new LuaCSFunction(TPCameraWrap.SetCameraActive));
		L.RegFunction("SetTarget", new LuaCSFunction(TPCameraWrap.SetTarget));
		// __eq makes Lua's == between two wrapped objects go through op_Equality, and so through
		// Unity's overloaded equality, instead of comparing userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(TPCameraWrap.op_Equality));
		// __tostring reuses ToLua's shared helper rather than a TPCamera-specific one, so
		// tostring(cam) in Lua yields the object's C# string form.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter. A Lua read such as cam.lockTarget runs the
		// first callback with the camera on the stack, and an assignment such as cam.lockTarget =
		// t runs the second with the camera at index 1 and the new value at index 2.
		L.RegVar("lockTarget", new LuaCSFunction(TPCameraWrap.get_lockTarget), new LuaCSFunction(TPCameraWrap.set_lockTarget));
		L.RegVar("mouseX", new LuaCSFunction(TPCameraWrap.get_mouseX), new LuaCSFunction(TPCameraWrap.set_mouseX));
		L.RegVar("mouseY", new LuaCSFunction(TPCameraWrap.get_mouseY), new LuaCSFunction(TPCameraWrap.set_mouseY));
		L.RegVar("distance", new LuaCSFunction(TPCameraWrap.get_distance), new LuaCSFunction(TPCameraWrap.set_distance));
		L.RegVar("rotateSpeed", new LuaCSFunction(TPCameraWrap.get_rotateSpeed), new LuaCSFunction(TPCameraWrap.set_rotateSpeed));
		L.RegVar("scrollSpeed", new LuaCSFunction(TPCameraWrap.get_scrollSpeed), new LuaCSFunction(TPCameraWrap.set_scrollSpeed));
		L.RegVar("X_MouseSensitivity", new LuaCSFunction(TPCameraWrap.get_X_MouseSensitivity), new LuaCSFunction(TPCameraWrap.set_X_MouseSensitivity));
		L.RegVar("Y_MouseSensitivity", new LuaCSFunction(TPCameraWrap.get_Y_MouseSensitivity), new LuaCSFunction(TPCameraWrap.set_Y_MouseSensitivity));
		L.RegVar("SmoothBetweenState", new LuaCSFunction(TPCameraWrap.get_SmoothBetweenState), new LuaCSFunction(TPCameraWrap.set_SmoothBetweenState));
		L.RegVar("SmoothFollow", new LuaCSFunction(TPCameraWrap.get_SmoothFollow), new LuaCSFunction(TPCameraWrap.set_SmoothFollow));
		L.RegVar("cullingHeight", new LuaCSFunction(TPCameraWrap.get_cullingHeight), new LuaCSFunction(TPCameraWrap.set_cullingHeight));
		L.RegVar("cullingLayer", new LuaCSFunction(TPCameraWrap.get_cullingLayer), new LuaCSFunction(TPCameraWrap.set_cullingLayer));
		L.RegVar("isCollider", new LuaCSFunction(TPCameraWrap.get_isCollider), new LuaCSFunction(TPCameraWrap.set_isCollider));
		L.RegVar("isShake", new LuaCSFunction(TPCameraWrap.get_isShake), new LuaCSFunction(TPCameraWrap.set_isShake));
		L.RegVar("isLerpCamera", new LuaCSFunction(TPCameraWrap.get_isLerpCamera), new LuaCSFunction(TPCameraWrap.set_isLerpCamera));
		L.RegVar("isSmoothDamp", new LuaCSFunction(TPCameraWrap.get_isSmoothDamp), new LuaCSFunction(TPCameraWrap.set_isSmoothDamp));
		L.RegVar("smoothTime", new LuaCSFunction(TPCameraWrap.get_smoothTime), new LuaCSFunction(TPCameraWrap.set_smoothTime));
		L.RegVar("smoothDistance", new LuaCSFunction(TPCameraWrap.get_smoothDistance), new LuaCSFunction(TPCameraWrap.set_smoothDistance));
		// minDiffValue is stored as a plain number in the class table, so it needs no callback and
		// is the same for every instance. The long decimal tail comes from widening a float to
		// double.
		L.RegConstant("minDiffValue", 0.0500000007450581);
		L.RegVar("lerpTime", new LuaCSFunction(TPCameraWrap.get_lerpTime), new LuaCSFunction(TPCameraWrap.set_lerpTime));
		L.RegVar("cameraView", new LuaCSFunction(TPCameraWrap.get_cameraView), new LuaCSFunction(TPCameraWrap.set_cameraView));
		L.RegVar("lockCamera", new LuaCSFunction(TPCameraWrap.get_lockCamera), new LuaCSFunction(TPCameraWrap.set_lockCamera));
		L.RegVar("target", new LuaCSFunction(TPCameraWrap.get_target), new LuaCSFunction(TPCameraWrap.set_target));
		L.RegVar("targetPos", new LuaCSFunction(TPCameraWrap.get_targetPos), new LuaCSFunction(TPCameraWrap.set_targetPos));
		L.RegVar("CameraStateList", new LuaCSFunction(TPCameraWrap.get_CameraStateList), new LuaCSFunction(TPCameraWrap.set_CameraStateList));
		L.RegVar("index", new LuaCSFunction(TPCameraWrap.get_index), new LuaCSFunction(TPCameraWrap.set_index));
		L.RegVar("TargetLookAt", new LuaCSFunction(TPCameraWrap.get_TargetLookAt), new LuaCSFunction(TPCameraWrap.set_TargetLookAt));
		L.RegVar("mainCamera", new LuaCSFunction(TPCameraWrap.get_mainCamera), new LuaCSFunction(TPCameraWrap.set_mainCamera));
		// Instance has a getter and no setter, so this wrapper gives Lua no way to assign it. Its
		// getter takes no object from the stack because it reads a static member.
		L.RegVar("Instance", new LuaCSFunction(TPCameraWrap.get_Instance), null);
		// CameraView and cameraView above are separate entries because Lua names are
		// case-sensitive; each maps to its own TPCamera member, as do lockCamera and isLockCamera.
		L.RegVar("CameraView", new LuaCSFunction(TPCameraWrap.get_CameraView), new LuaCSFunction(TPCameraWrap.set_CameraView));
		L.RegVar("isLockCamera", new LuaCSFunction(TPCameraWrap.get_isLockCamera), new LuaCSFunction(TPCameraWrap.set_isLockCamera));
		// EnableCamera is write-only from Lua. The getter slot is null, so assignments reach
		// set_EnableCamera but this table offers nothing for reading the value back.
		L.RegVar("EnableCamera", null, new LuaCSFunction(TPCameraWrap.set_EnableCamera));
		// CurrentCameraState is the reverse case: readable but with no setter registered.
		L.RegVar("CurrentCameraState", new LuaCSFunction(TPCameraWrap.get_CurrentCameraState), null);
		L.RegVar("IsOnJoystickGUI", new LuaCSFunction(TPCameraWrap.get_IsOnJoystickGUI), new LuaCSFunction(TPCameraWrap.set_IsOnJoystickGUI));
		L.RegVar("SceneDefaultCameraStateName", new LuaCSFunction(TPCameraWrap.get_SceneDefaultCameraStateName), new LuaCSFunction(TPCameraWrap.set_SceneDefaultCameraStateName));
		L.RegVar("RelativeAngle", new LuaCSFunction(TPCameraWrap.get_RelativeAngle), new LuaCSFunction(TPCameraWrap.set_RelativeAngle));
		// cameraExtraMovement is a C# event rather than a field. Its getter and setter together
		// carry out the += and -= subscription handled in set_cameraExtraMovement.
		L.RegVar("cameraExtraMovement", new LuaCSFunction(TPCameraWrap.get_cameraExtraMovement), new LuaCSFunction(TPCameraWrap.set_cameraExtraMovement));
		// Registered as a function on the class table, so Lua can turn a Lua function, optionally
		// with a table, into a CameraExtraMovementDelegate before subscribing it or passing it to
		// C#.
		L.RegFunction("CameraExtraMovementDelegate", new LuaCSFunction(TPCameraWrap.TPCamera_CameraExtraMovementDelegate));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a target for native callbacks, which
	/// ahead-of-time compiled platforms need because Lua reaches it through a function pointer. The
	/// int result is the number of values left on the Lua stack as return values. SetDistance
	/// pushes none, so it returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDistance(IntPtr L)
	{
		int result;
		try
		{
			// Lua method-call syntax passes the camera as argument 1, so a count of two means the
			// camera plus one distance. Calling cam.SetDistance(5) with a dot instead of
			// cam:SetDistance(5) passes only one argument and fails this check.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises an error unless argument 1 is a TPCamera userdata, so the cast
			// that follows it is expected to hold.
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			// luaL_checknumber yields a double and raises an error for a non-number. Narrowing to
			// float rounds it, so a Lua value of 0.1 reaches SetDistance as the nearest float,
			// about 0.100000001.
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.SetDistance(value);
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, and its return value
			// becomes the callback's return value.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCameraInfo(IntPtr L)
	{
		int result;
		try
		{
			// Takes only the camera itself, so the expected count is 1 and nothing else is read
			// from the stack.
			ToLua.CheckArgsCount(L, 1);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			tPCamera.SetCameraInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFreeViewDistance(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as SetDistance: the camera plus one number, narrowed from double to float
			// before the call.
			ToLua.CheckArgsCount(L, 2);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.SetFreeViewDistance(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLockFreeViewDistance(IntPtr L)
	{
		int result;
		try
		{
			// Another camera-plus-number call; the wrapper does no range checking, so any value
			// Lua supplies, negative or zero included, reaches SetLockFreeViewDistance unchanged
			// apart from the float rounding.
			ToLua.CheckArgsCount(L, 2);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.SetLockFreeViewDistance(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRotation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			// ToVector2 converts argument 2 from ToLua's Lua-side vector form into a Unity Vector2
			// value that is passed to SetRotation.
			Vector2 rotation = ToLua.ToVector2(L, 2);
			tPCamera.SetRotation(rotation);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRotation(IntPtr L)
	{
		int result;
		try
		{
			// Same two-argument shape as SetRotation. On this side the only difference is which
			// TPCamera method receives the Vector2.
			ToLua.CheckArgsCount(L, 2);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			Vector2 rotation = ToLua.ToVector2(L, 2);
			tPCamera.AddRotation(rotation);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCameraState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			// CheckString reads argument 2 as the key passed to GetCameraState.
			string baseKey = ToLua.CheckString(L, 2);
			TPCameraState cameraState = tPCamera.GetCameraState(baseKey);
			// PushObject wraps the returned state for Lua, and the 1 returned next tells Lua that
			// one result is waiting on the stack.
			ToLua.PushObject(L, cameraState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeState(IntPtr L)
	{
		int result;
		try
		{
			// Expects exactly three arguments: the camera, the state key and a flag. Leaving the
			// flag out fails this count check before any argument is read.
			ToLua.CheckArgsCount(L, 3);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			string stateKey = ToLua.CheckString(L, 2);
			// luaL_checkboolean takes the flag from index 3 as a Lua boolean and raises an error
			// for other value types.
			bool changeLeve = LuaDLL.luaL_checkboolean(L, 3);
			tPCamera.ChangeState(stateKey, changeLeve);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LerpCamera(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			// The number goes through the same double-to-float narrowing as SetDistance before
			// LerpCamera receives it.
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.LerpCamera(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartLerp(IntPtr L)
	{
		int result;
		try
		{
			// StartLerp, StopLerp and ResetLerpTime take nothing besides the camera. These
			// wrappers only forward the call, so any required ordering among them is governed by
			// TPCamera itself.
			ToLua.CheckArgsCount(L, 1);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			tPCamera.StartLerp();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopLerp(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			tPCamera.StopLerp();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetLerpTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			tPCamera.ResetLerpTime();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SmoothCamera(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			// Forwards straight to TPCamera.SmoothCamera; being a Lua-callable function, it runs
			// whenever Lua calls it, not only at the point where TPCamera itself might use it.
			tPCamera.SmoothCamera();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCameraLevelStateByName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// The nested CameraLevelState type is pushed with PushObject, the same path
			// GetCameraState uses for TPCameraState.
			TPCamera.CameraLevelState cameraLevelStateByName = tPCamera.GetCameraLevelStateByName(name);
			ToLua.PushObject(L, cameraLevelStateByName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCameraActive(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			// The active flag must be a Lua boolean at index 2, checked the same way as
			// ChangeState's third argument.
			bool active = LuaDLL.luaL_checkboolean(L, 2);
			tPCamera.SetCameraActive(active);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTarget(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject<TPCamera>(L, 1);
			// CheckObject<Transform> makes argument 2 a required Transform, so passing a
			// GameObject instead of its transform fails the type check.
			Transform target = (Transform)ToLua.CheckObject<Transform>(L, 2);
			tPCamera.SetTarget(target);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here. A value at either index that is not a
			// UnityEngine.Object makes the cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used rather than reference comparison, so a destroyed
			// object compares equal to null while two references to one live object compare true.
			bool b = left == right;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lockTarget(IntPtr L)
	{
		// obj is declared outside the try so the catch can still pass it to the error handler
		// after a failed cast or field read.
		object obj = null;
		int result;
		try
		{
			// ToObject fetches argument 1 without checking its type. A value of another type makes
			// the cast throw, and a missing object leaves obj null so the field access throws;
			// both paths end in the catch.
			obj = ToLua.ToObject(L, 1);
			Transform lockTarget = ((TPCamera)obj).lockTarget;
			// ToLua.Push wraps the Transform as userdata, so Lua holds a reference to the same
			// Unity object rather than a copy.
			ToLua.Push(L, lockTarget);
			result = 1;
		}
		catch (Exception e)
		{
			// Along with the exception, toluaL_exception receives obj and a message naming the
			// field, so a failure with no camera can be reported as indexing a nil value.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockTarget on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mouseX(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float mouseX = ((TPCamera)obj).mouseX;
			// The float widens to double exactly, so Lua sees the same value the field holds.
			// Every float getter that follows uses this shape.
			LuaDLL.lua_pushnumber(L, (double)mouseX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mouseX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mouseY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float mouseY = ((TPCamera)obj).mouseY;
			LuaDLL.lua_pushnumber(L, (double)mouseY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mouseY on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_distance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Reads the distance field directly, so this reports whatever TPCamera last stored
			// there, including any value written through set_distance.
			float distance = ((TPCamera)obj).distance;
			LuaDLL.lua_pushnumber(L, (double)distance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index distance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rotateSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float rotateSpeed = ((TPCamera)obj).rotateSpeed;
			LuaDLL.lua_pushnumber(L, (double)rotateSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotateSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float scrollSpeed = ((TPCamera)obj).scrollSpeed;
			LuaDLL.lua_pushnumber(L, (double)scrollSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_X_MouseSensitivity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float x_MouseSensitivity = ((TPCamera)obj).X_MouseSensitivity;
			LuaDLL.lua_pushnumber(L, (double)x_MouseSensitivity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index X_MouseSensitivity on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Y_MouseSensitivity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float y_MouseSensitivity = ((TPCamera)obj).Y_MouseSensitivity;
			LuaDLL.lua_pushnumber(L, (double)y_MouseSensitivity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Y_MouseSensitivity on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SmoothBetweenState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float smoothBetweenState = ((TPCamera)obj).SmoothBetweenState;
			LuaDLL.lua_pushnumber(L, (double)smoothBetweenState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SmoothBetweenState on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SmoothFollow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// SmoothFollow is a float like the other tuning values, pushed through the same
			// widening path.
			float smoothFollow = ((TPCamera)obj).SmoothFollow;
			LuaDLL.lua_pushnumber(L, (double)smoothFollow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SmoothFollow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cullingHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float cullingHeight = ((TPCamera)obj).cullingHeight;
			LuaDLL.lua_pushnumber(L, (double)cullingHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cullingHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cullingLayer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LayerMask cullingLayer = ((TPCamera)obj).cullingLayer;
			// LayerMask has its own push helper, PushLayerMask, paired with ToLayerMask in
			// set_cullingLayer, instead of the generic Push.
			ToLua.PushLayerMask(L, cullingLayer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cullingLayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isCollider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isCollider = ((TPCamera)obj).isCollider;
			// Boolean fields use lua_pushboolean, so Lua sees true or false rather than a number.
			LuaDLL.lua_pushboolean(L, isCollider);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isCollider on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isShake(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Reading isShake only reports the flag; nothing in this getter starts or stops any
			// effect.
			bool isShake = ((TPCamera)obj).isShake;
			LuaDLL.lua_pushboolean(L, isShake);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isShake on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isLerpCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isLerpCamera = ((TPCamera)obj).isLerpCamera;
			LuaDLL.lua_pushboolean(L, isLerpCamera);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLerpCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isSmoothDamp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isSmoothDamp = ((TPCamera)obj).isSmoothDamp;
			LuaDLL.lua_pushboolean(L, isSmoothDamp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isSmoothDamp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_smoothTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float smoothTime = ((TPCamera)obj).smoothTime;
			LuaDLL.lua_pushnumber(L, (double)smoothTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index smoothTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_smoothDistance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float smoothDistance = ((TPCamera)obj).smoothDistance;
			LuaDLL.lua_pushnumber(L, (double)smoothDistance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index smoothDistance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lerpTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float lerpTime = ((TPCamera)obj).lerpTime;
			LuaDLL.lua_pushnumber(L, (double)lerpTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lerpTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cameraView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera.ECameraView cameraView = ((TPCamera)obj).cameraView;
			// The ECameraView value is pushed through ToLua.Push. set_cameraView reads it back
			// with CheckObject against the same enum type, so both directions use one Lua
			// representation.
			ToLua.Push(L, cameraView);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lockCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool lockCamera = ((TPCamera)obj).lockCamera;
			LuaDLL.lua_pushboolean(L, lockCamera);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_target(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Transform target = ((TPCamera)obj).target;
			// Pushed the same way as lockTarget; the two Transform fields are separate members and
			// neither getter reads the other.
			ToLua.Push(L, target);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_targetPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Vector3 targetPos = ((TPCamera)obj).targetPos;
			// Vector3 is a struct, so Lua receives the position as it was at the time of the read.
			// Changing its components in Lua alters the field only once it is assigned back
			// through set_targetPos.
			ToLua.Push(L, targetPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CameraStateList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCameraListData cameraStateList = ((TPCamera)obj).CameraStateList;
			// TPCameraListData goes through the generic Push like the Transform values.
			ToLua.Push(L, cameraStateList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CameraStateList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int index = ((TPCamera)obj).index;
			// index is an int, pushed with lua_pushinteger. set_index reads it back through
			// luaL_checknumber and truncates it.
			LuaDLL.lua_pushinteger(L, index);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TargetLookAt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Transform targetLookAt = ((TPCamera)obj).TargetLookAt;
			ToLua.Push(L, targetLookAt);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetLookAt on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mainCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Camera mainCamera = ((TPCamera)obj).mainCamera;
			// PushSealed applies because Camera is a sealed class, which lets ToLua use Camera's
			// registered type directly instead of looking up the runtime type.
			ToLua.PushSealed<Camera>(L, mainCamera);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mainCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// A static read: no object is taken from the stack. The catch uses the two-argument
			// handler because there is no instance whose absence would explain a failure.
			ToLua.Push(L, TPCamera.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CameraView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera.ECameraView cameraView = ((TPCamera)obj).CameraView;
			ToLua.Push(L, cameraView);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CameraView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isLockCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isLockCamera = ((TPCamera)obj).isLockCamera;
			LuaDLL.lua_pushboolean(L, isLockCamera);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLockCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentCameraState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCameraState currentCameraState = ((TPCamera)obj).CurrentCameraState;
			// Uses PushObject like GetCameraState, so Lua handles the current state the same way
			// as a state fetched by key.
			ToLua.PushObject(L, currentCameraState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentCameraState on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsOnJoystickGUI(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isOnJoystickGUI = ((TPCamera)obj).IsOnJoystickGUI;
			LuaDLL.lua_pushboolean(L, isOnJoystickGUI);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsOnJoystickGUI on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SceneDefaultCameraStateName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string sceneDefaultCameraStateName = ((TPCamera)obj).SceneDefaultCameraStateName;
			// lua_pushstring carries the C# string across. SceneDefaultCameraStateName is the only
			// string-valued property registered in this class.
			LuaDLL.lua_pushstring(L, sceneDefaultCameraStateName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SceneDefaultCameraStateName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RelativeAngle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool relativeAngle = ((TPCamera)obj).RelativeAngle;
			LuaDLL.lua_pushboolean(L, relativeAngle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RelativeAngle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cameraExtraMovement(IntPtr L)
	{
		// Reads neither the camera nor the event's handlers; each call returns a new EventObject
		// tagged only with the delegate type. Lua code combines this object with a function using
		// + or -, and the combined result is what set_cameraExtraMovement receives and acts on.
		ToLua.Push(L, new EventObject(typeof(TPCamera.CameraExtraMovementDelegate)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lockTarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// CheckObject<Transform> rejects a non-Transform value, while the camera at index 1 is
			// fetched unchecked, as in the getters.
			Transform lockTarget = (Transform)ToLua.CheckObject<Transform>(L, 2);
			tPCamera.lockTarget = lockTarget;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockTarget on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mouseX(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// Setters for float fields narrow the Lua double to float. A value such as 1e40 is
			// beyond float range and becomes positive infinity in the field.
			float mouseX = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.mouseX = mouseX;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mouseX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mouseY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			float mouseY = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.mouseY = mouseY;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mouseY on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_distance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// No clamping happens here, unlike a call through SetDistance, which lets TPCamera
			// handle the value; the raw number is written straight into the field.
			float distance = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.distance = distance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index distance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rotateSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			float rotateSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.rotateSpeed = rotateSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotateSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			float scrollSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.scrollSpeed = scrollSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_X_MouseSensitivity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			float x_MouseSensitivity = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.X_MouseSensitivity = x_MouseSensitivity;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index X_MouseSensitivity on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Y_MouseSensitivity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			float y_MouseSensitivity = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.Y_MouseSensitivity = y_MouseSensitivity;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Y_MouseSensitivity on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SmoothBetweenState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			float smoothBetweenState = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.SmoothBetweenState = smoothBetweenState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SmoothBetweenState on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SmoothFollow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			float smoothFollow = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.SmoothFollow = smoothFollow;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SmoothFollow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cullingHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			float cullingHeight = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.cullingHeight = cullingHeight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cullingHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cullingLayer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// ToLayerMask converts argument 2 into a LayerMask, the counterpart of PushLayerMask
			// in get_cullingLayer.
			LayerMask cullingLayer = ToLua.ToLayerMask(L, 2);
			tPCamera.cullingLayer = cullingLayer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cullingLayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isCollider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// luaL_checkboolean accepts only a Lua boolean at index 2, so nil or a number raises
			// an error instead of being treated by Lua truthiness.
			bool isCollider = LuaDLL.luaL_checkboolean(L, 2);
			tPCamera.isCollider = isCollider;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isCollider on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isShake(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			bool isShake = LuaDLL.luaL_checkboolean(L, 2);
			tPCamera.isShake = isShake;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isShake on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isLerpCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			bool isLerpCamera = LuaDLL.luaL_checkboolean(L, 2);
			tPCamera.isLerpCamera = isLerpCamera;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLerpCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isSmoothDamp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			bool isSmoothDamp = LuaDLL.luaL_checkboolean(L, 2);
			tPCamera.isSmoothDamp = isSmoothDamp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isSmoothDamp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_smoothTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			float smoothTime = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.smoothTime = smoothTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index smoothTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_smoothDistance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			float smoothDistance = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.smoothDistance = smoothDistance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index smoothDistance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lerpTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			float lerpTime = (float)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.lerpTime = lerpTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lerpTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cameraView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// CheckObject against the enum type validates that argument 2 holds an ECameraView
			// before the unboxing cast.
			TPCamera.ECameraView cameraView = (TPCamera.ECameraView)ToLua.CheckObject(L, 2, typeof(TPCamera.ECameraView));
			tPCamera.cameraView = cameraView;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cameraView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lockCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			bool lockCamera = LuaDLL.luaL_checkboolean(L, 2);
			tPCamera.lockCamera = lockCamera;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_target(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// Assigns the field directly, whereas the SetTarget function passes the Transform
			// through TPCamera.SetTarget; the two paths may not do the same work.
			Transform target = (Transform)ToLua.CheckObject<Transform>(L, 2);
			tPCamera.target = target;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_targetPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// ToVector3 builds a fresh Vector3 from the Lua value, and the struct is stored by
			// value in targetPos.
			Vector3 targetPos = ToLua.ToVector3(L, 2);
			tPCamera.targetPos = targetPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CameraStateList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// CheckObject<TPCameraListData> enforces the type of argument 2 before the assignment.
			TPCameraListData cameraStateList = (TPCameraListData)ToLua.CheckObject<TPCameraListData>(L, 2);
			tPCamera.CameraStateList = cameraStateList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CameraStateList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// The int cast truncates toward zero: a Lua value of 2.9 stores 2, and -1.5 stores -1.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			tPCamera.index = index;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TargetLookAt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// Requires a Transform, checked the same way as target and lockTarget.
			Transform targetLookAt = (Transform)ToLua.CheckObject<Transform>(L, 2);
			tPCamera.TargetLookAt = targetLookAt;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetLookAt on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mainCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// Reads argument 2 with the non-generic CheckObject against typeof(Camera), matching
			// the PushSealed<Camera> used by the getter.
			Camera mainCamera = (Camera)ToLua.CheckObject(L, 2, typeof(Camera));
			tPCamera.mainCamera = mainCamera;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mainCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CameraView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			TPCamera.ECameraView cameraView = (TPCamera.ECameraView)ToLua.CheckObject(L, 2, typeof(TPCamera.ECameraView));
			tPCamera.CameraView = cameraView;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CameraView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isLockCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			bool isLockCamera = LuaDLL.luaL_checkboolean(L, 2);
			tPCamera.isLockCamera = isLockCamera;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLockCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// The only property here with a setter and no getter; the boolean goes straight to
			// TPCamera.EnableCamera.
			bool enableCamera = LuaDLL.luaL_checkboolean(L, 2);
			tPCamera.EnableCamera = enableCamera;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EnableCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsOnJoystickGUI(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			bool isOnJoystickGUI = LuaDLL.luaL_checkboolean(L, 2);
			tPCamera.IsOnJoystickGUI = isOnJoystickGUI;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsOnJoystickGUI on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SceneDefaultCameraStateName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// CheckString reads the new name from index 2 before it is stored.
			string sceneDefaultCameraStateName = ToLua.CheckString(L, 2);
			tPCamera.SceneDefaultCameraStateName = sceneDefaultCameraStateName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SceneDefaultCameraStateName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RelativeAngle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TPCamera tPCamera = (TPCamera)obj;
			// Same boolean-setter shape as the others; the flag is stored and nothing else happens
			// in this wrapper.
			bool relativeAngle = LuaDLL.luaL_checkboolean(L, 2);
			tPCamera.RelativeAngle = relativeAngle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RelativeAngle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cameraExtraMovement(IntPtr L)
	{
		int result;
		try
		{
			// Unlike the property setters, this fetches the camera with a type check, so a
			// non-TPCamera at index 1 raises an error.
			TPCamera tPCamera = (TPCamera)ToLua.CheckObject(L, 1, typeof(TPCamera));
			EventObject eventObject;
			// Assigning a plain Lua function arrives as a function, not userdata, and is refused.
			// Only userdata, such as the EventObject produced by combining the getter's result
			// with + or -, passes this check.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// ToObject plus the cast expects an EventObject; any other userdata makes the cast
				// throw, and the catch reports it.
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// luaL_throw raises the Lua error with this message, and its result is returned
				// immediately so no subscription change happens.
				result = LuaDLL.luaL_throw(L, "The event 'TPCamera.cameraExtraMovement' can only appear on the left hand side of += or -= when used outside of the type 'TPCamera'");
				return result;
			}
			// The op recorded on the EventObject decides the direction: Add subscribes and Sub
			// unsubscribes. Any other op leaves the event untouched while the callback still
			// returns 0.
			if (eventObject.op == EventOp.Add)
			{
				// eventObject.func is cast to the exact delegate type; a delegate of another type
				// throws InvalidCastException, which the catch reports.
				TPCamera.CameraExtraMovementDelegate cameraExtraMovementDelegate = (TPCamera.CameraExtraMovementDelegate)eventObject.func;
				tPCamera.cameraExtraMovement += cameraExtraMovementDelegate;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				TPCamera.CameraExtraMovementDelegate cameraExtraMovementDelegate2 = (TPCamera.CameraExtraMovementDelegate)eventObject.func;
				// Removal relies on C# delegate equality, so the delegate passed here must equal
				// one added earlier. If none matches, -= leaves the invocation list as it was.
				tPCamera.cameraExtraMovement -= cameraExtraMovementDelegate2;
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TPCamera_CameraExtraMovementDelegate(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count, which chooses between the two Create overloads.
			int count = LuaDLL.lua_gettop(L);
			// Argument 1 must be a Lua function in both branches; the check happens before the
			// count is consulted.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (count == 1)
			{
				// With only the function, Create wraps it in a CameraExtraMovementDelegate that
				// calls that Lua function when invoked.
				Delegate movementDelegate = DelegateTraits<TPCamera.CameraExtraMovementDelegate>.Create(func);
				// The delegate is pushed as userdata, so Lua can pass it to C# methods or combine
				// it with the cameraExtraMovement event.
				ToLua.Push(L, movementDelegate);
				result = 1;
			}
			else
			{
				// Every count other than 1 lands here, so argument 2 must be a table and arguments
				// after the second are never read. Calling it with a function, a table and a
				// number still builds the delegate from the first two.
				LuaTable luaTable = ToLua.CheckLuaTable(L, 2);
				// The table is handed to Create together with the function, binding both into the
				// one delegate.
				Delegate movementDelegate = DelegateTraits<TPCamera.CameraExtraMovementDelegate>.Create(func, luaTable);
				ToLua.Push(L, movementDelegate);
				result = 1;
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
