/*
 * Turns Lua functions into typed C# delegates, and typed delegates back into Lua values. Each
 * creator wraps a LuaFunction, and optionally a self table, in a nested LuaDelegate subclass and
 * returns a delegate bound to that wrapper's Call or CallWithSelf. Each Check method tests a Lua
 * stack slot against one delegate type, and each Push method puts a delegate on the Lua stack. The
 * creators share the DelegateCreate signature, so they can be stored in dict by delegate type and
 * bound to the shared factory instance. A null function always yields a do-nothing delegate that
 * returns its type's default value.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// The shape every creator below fits. A method that returns a specific delegate type converts
	/// to this signature because method-group conversion allows a reference return type to widen to
	/// Delegate, so factory.System_Action and the others can be held as DelegateCreate values. The
	/// bool chooses whether self is passed to Lua.
	/// </summary>
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
	/// <summary>
	/// Creators keyed by the delegate Type they build. It is static and starts empty, so a lookup
	/// by type finds nothing until entries are added.
	/// </summary>
	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
	/// <summary>
	/// One shared instance, because the creators and the Check and Push methods are instance
	/// members and need an object to be bound to or called on.
	/// </summary>
	static DelegateFactory factory = new DelegateFactory();

	/// <summary>
	/// Holds no state of its own; each call runs Register again.
	/// </summary>
	public static void Init()
	{
		Register();
	}

	/// <summary>
	/// Builds an Action that runs a Lua function. With flag false the wrapper holds only func and
	/// the Action is bound to its Call; with flag true it also holds self and is bound to
	/// CallWithSelf, which hands self to Lua first. For example, flag true with a table T makes
	/// each invoke run func(T). When flag is false, self is ignored.
	/// </summary>
	public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives an empty Action rather than null, so callers can invoke the result
		// without checking; self and flag are ignored on this path.
		if(func == null)
		{
			return delegate()
			{
			};
		}
		
		// The flag alone picks the form; a true flag with a null self still goes down the self
		// branch and pushes that null.
		if(!flag)
		{
			// A new wrapper on every call, so two creations from the same function give two
			// distinct delegates with distinct targets.
			System_Action_Event target = new System_Action_Event(func);
			System.Action result = target.Call;
			// Records on the wrapper the MethodInfo of the method the delegate is bound to, here
			// Call, so the wrapper carries which of its two entry points is in use.
			target.method =  result.Method;
			return result;
		}
		else
		{
			// The wrapper keeps self as well; the delegate is bound to CallWithSelf, and that
			// method's MethodInfo is the one recorded.
			System_Action_Event target = new System_Action_Event(func,self);
			System.Action result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Preserve keeps Unity's code stripping from removing this private method from a build. It
	/// checks whether the value at stack slot pos of Lua state L fits System.Action, by handing the
	/// exact type to TypeChecker.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_System_Action(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
	}

	/// <summary>
	/// Puts an Action on the Lua stack of state L.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	void Push_System_Action(IntPtr L, System.Action o)
	{
		// The as Delegate cast gives o the static type Delegate, so the general Delegate overload
		// of ToLua.Push is chosen here and in every Push method below; a null o stays null through
		// the cast.
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// The same three-way pattern for UnityAction: null function gives an empty action, flag false
	/// binds Call, flag true binds CallWithSelf with self kept on the wrapper.
	/// </summary>
	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate()
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
			UnityEngine.Events.UnityAction result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func,self);
			UnityEngine.Events.UnityAction result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for a parameterless UnityAction at stack slot pos; kept from stripping by Preserve
	/// like the other Check methods.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}

	/// <summary>
	/// Pushes a UnityAction through the general Delegate overload.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Predicate over ints backed by a Lua function that must return a boolean.
	/// </summary>
	public System.Predicate<System.Int32> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback returns default(bool), which is false, so it rejects every value: a
			// List<int>.FindAll with it returns an empty list.
			return delegate(System.Int32 param0)
			{
				return default(System.Boolean);
			};
		}
		
		// With flag false Lua receives only the int; with flag true it receives self and then the
		// int.
		if(!flag)
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func);
			System.Predicate<System.Int32> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func,self);
			System.Predicate<System.Int32> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the Lua value at pos against Predicate&lt;int&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_System_Predicate_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.Int32>), L, pos);
	}

	/// <summary>
	/// Pushes a Predicate&lt;int&gt; as a plain Delegate.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	void Push_System_Predicate_int(IntPtr L, System.Predicate<System.Int32> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Action taking one int; the fallback accepts the int and does nothing with it.
	/// </summary>
	public System.Action<System.Int32> System_Action_int(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Int32 param0)
			{
			};
		}
		
		if(!flag)
		{
			System_Action_int_Event target = new System_Action_int_Event(func);
			System.Action<System.Int32> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Action_int_Event target = new System_Action_int_Event(func,self);
			System.Action<System.Int32> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against Action&lt;int&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_System_Action_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;int&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	void Push_System_Action_int(IntPtr L, System.Action<System.Int32> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Comparison of two ints backed by Lua, returning the order as a number.
	/// </summary>
	public System.Comparison<System.Int32> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback returns 0 for every pair, so every pair counts as equal and a sort with
			// it leaves no defined order.
			return delegate(System.Int32 param0, System.Int32 param1)
			{
				return default(System.Int32);
			};
		}
		
		// Flag false passes the two ints; flag true passes self and then the two ints.
		if(!flag)
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func);
			System.Comparison<System.Int32> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func,self);
			System.Comparison<System.Int32> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against Comparison&lt;int&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_System_Comparison_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Int32>), L, pos);
	}

	/// <summary>
	/// Pushes a Comparison&lt;int&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	void Push_System_Comparison_int(IntPtr L, System.Comparison<System.Int32> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Maps one int to another through Lua.
	/// </summary>
	public System.Func<System.Int32, System.Int32> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback maps every input to 0, so 5 and -3 both come back as 0.
			return delegate(System.Int32 param0)
			{
				return default(System.Int32);
			};
		}
		
		if(!flag)
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func);
			System.Func<System.Int32, System.Int32> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func,self);
			System.Func<System.Int32, System.Int32> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against Func&lt;int, int&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_System_Func_int_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<System.Int32, System.Int32>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Func_int_int(IntPtr L, System.Func<System.Int32, System.Int32> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Builds a Func that takes a LogType and an object and returns a bool, answered by Lua.
	/// </summary>
	public System.Func<UnityEngine.LogType, System.Object, System.Boolean> System_Func_UnityEngine_LogType_object_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback returns false for any log type and object.
			return delegate(UnityEngine.LogType param0, System.Object param1)
			{
				return default(System.Boolean);
			};
		}
		
		if(!flag)
		{
			System_Func_UnityEngine_LogType_object_bool_Event target = new System_Func_UnityEngine_LogType_object_bool_Event(func);
			System.Func<UnityEngine.LogType, System.Object, System.Boolean> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Func_UnityEngine_LogType_object_bool_Event target = new System_Func_UnityEngine_LogType_object_bool_Event(func,self);
			System.Func<UnityEngine.LogType, System.Object, System.Boolean> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against Func&lt;LogType, object, bool&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_System_Func_UnityEngine_LogType_object_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<UnityEngine.LogType, System.Object, System.Boolean>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Func_UnityEngine_LogType_object_bool(IntPtr L, System.Func<UnityEngine.LogType, System.Object, System.Boolean> o)
	{
		// Pushes that Func as a plain Delegate.
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Float getter of the kind DOTween reads a tweened value through; the Lua function is called
	/// with no arguments, or with only self when flag is true.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.Single> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback getter always reports 0f, so a tween that starts from it starts at
			// zero.
			return delegate()
			{
				return default(System.Single);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
			DG.Tweening.Core.DOGetter<System.Single> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func,self);
			DG.Tweening.Core.DOGetter<System.Single> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;float&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Single>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<System.Single> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Float setter of the kind DOTween writes each tweened value through; Lua receives the value,
	/// after self when flag is true.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.Single> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback setter discards every value, so a tween driving it changes nothing.
			return delegate(System.Single param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
			DG.Tweening.Core.DOSetter<System.Single> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func,self);
			DG.Tweening.Core.DOSetter<System.Single> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;float&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Single>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<System.Single> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Double getter; same pattern as the float getter, with no narrowing of the Lua number.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.Double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback returns 0.0.
			return delegate()
			{
				return default(System.Double);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
			DG.Tweening.Core.DOGetter<System.Double> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func,self);
			DG.Tweening.Core.DOGetter<System.Double> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;double&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Double>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<System.Double> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Double setter; Lua receives each double unchanged.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.Double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Double param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
			DG.Tweening.Core.DOSetter<System.Double> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func,self);
			DG.Tweening.Core.DOSetter<System.Double> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;double&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Double>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<System.Double> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Int getter; the Lua number is truncated to an int in the wrapper.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.Int32> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback reports 0.
			return delegate()
			{
				return default(System.Int32);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
			DG.Tweening.Core.DOGetter<System.Int32> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func,self);
			DG.Tweening.Core.DOGetter<System.Int32> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;int&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int32>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<System.Int32> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Int setter; each int goes to Lua as its argument.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.Int32> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Int32 param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
			DG.Tweening.Core.DOSetter<System.Int32> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func,self);
			DG.Tweening.Core.DOSetter<System.Int32> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;int&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int32>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<System.Int32> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Unsigned int getter; the wrapper truncates the Lua number to a UInt32.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.UInt32> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback reports 0u.
			return delegate()
			{
				return default(System.UInt32);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
			DG.Tweening.Core.DOGetter<System.UInt32> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func,self);
			DG.Tweening.Core.DOGetter<System.UInt32> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;uint&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt32> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Unsigned int setter; each value goes to Lua as its argument.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.UInt32> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.UInt32 param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
			DG.Tweening.Core.DOSetter<System.UInt32> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func,self);
			DG.Tweening.Core.DOSetter<System.UInt32> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;uint&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt32> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Long getter; the wrapper converts the Lua result with CheckValue&lt;Int64&gt; rather than
	/// through a double.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.Int64> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback reports 0L.
			return delegate()
			{
				return default(System.Int64);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
			DG.Tweening.Core.DOGetter<System.Int64> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func,self);
			DG.Tweening.Core.DOGetter<System.Int64> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;long&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int64>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<System.Int64> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Long setter; each Int64 goes to Lua through Push.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.Int64> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Int64 param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
			DG.Tweening.Core.DOSetter<System.Int64> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func,self);
			DG.Tweening.Core.DOSetter<System.Int64> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;long&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int64>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<System.Int64> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Unsigned long getter, converted with CheckValue&lt;UInt64&gt; like the long getter.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.UInt64> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback reports 0UL.
			return delegate()
			{
				return default(System.UInt64);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
			DG.Tweening.Core.DOGetter<System.UInt64> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func,self);
			DG.Tweening.Core.DOGetter<System.UInt64> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;ulong&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt64> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Unsigned long setter; each UInt64 goes to Lua through Push.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.UInt64> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.UInt64 param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
			DG.Tweening.Core.DOSetter<System.UInt64> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func,self);
			DG.Tweening.Core.DOSetter<System.UInt64> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;ulong&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt64> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// String getter; the Lua result is read with CheckString.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.String> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback returns default(string), which is null, not an empty string, so callers
			// that format it must expect null.
			return delegate()
			{
				return default(System.String);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
			DG.Tweening.Core.DOGetter<System.String> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func,self);
			DG.Tweening.Core.DOGetter<System.String> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;string&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.String>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<System.String> o)
	{
		// Pushes a string getter as a plain Delegate, like every Push here.
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// String setter; the fallback ignores every string, including null.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.String> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.String param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
			DG.Tweening.Core.DOSetter<System.String> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func,self);
			DG.Tweening.Core.DOSetter<System.String> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;string&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.String>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<System.String> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Vector2 getter; the wrapper converts the Lua result with CheckValue&lt;Vector2&gt;.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback reports (0, 0).
			return delegate()
			{
				return default(UnityEngine.Vector2);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func,self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;Vector2&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Vector2 setter; each vector is pushed to Lua as one value.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.Vector2 param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func,self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;Vector2&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Vector3 getter, converted with CheckValue&lt;Vector3&gt;.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback reports (0, 0, 0).
			return delegate()
			{
				return default(UnityEngine.Vector3);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func,self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;Vector3&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Vector3 setter; each vector goes to Lua as a single argument.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.Vector3 param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func,self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;Vector3&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Vector4 getter, converted with CheckValue&lt;Vector4&gt;.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback reports (0, 0, 0, 0).
			return delegate()
			{
				return default(UnityEngine.Vector4);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func,self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;Vector4&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Vector4 setter; the fallback discards every value.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.Vector4 param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func,self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;Vector4&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Quaternion getter, converted with CheckValue&lt;Quaternion&gt;.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// default(Quaternion) is (0, 0, 0, 0), not the identity rotation (0, 0, 0, 1), so the
			// fallback does not report a neutral rotation.
			return delegate()
			{
				return default(UnityEngine.Quaternion);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func,self);
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;Quaternion&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Quaternion setter; each rotation is pushed to Lua whole.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.Quaternion param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func,self);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;Quaternion&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Color getter, converted with CheckValue&lt;Color&gt;.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// default(Color) is (0, 0, 0, 0): black with zero alpha, so a fade that starts from
			// the fallback starts fully transparent.
			return delegate()
			{
				return default(UnityEngine.Color);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func,self);
			DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;Color&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Color setter; each Color is pushed to Lua whole.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.Color param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func,self);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;Color&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Rect getter, converted with CheckValue&lt;Rect&gt;.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback reports a Rect with x, y, width and height all 0.
			return delegate()
			{
				return default(UnityEngine.Rect);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func,self);
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;Rect&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Rect setter; each Rect goes to Lua as one argument.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.Rect param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func,self);
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;Rect&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// RectOffset getter, converted with CheckValue&lt;RectOffset&gt;.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// RectOffset is a class, so default gives null here rather than a zero offset.
			return delegate()
			{
				return default(UnityEngine.RectOffset);
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func,self);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOGetter&lt;RectOffset&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// RectOffset setter; a null offset is pushed like any other value.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.RectOffset param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func,self);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against DOSetter&lt;RectOffset&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// DOTween's parameterless TweenCallback backed by Lua; the fallback is an empty callback, so
	/// completion hooks built from a null function do nothing.
	/// </summary>
	public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate()
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
			DG.Tweening.TweenCallback result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func,self);
			DG.Tweening.TweenCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against TweenCallback.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Action that hands a Texture2D to Lua, after self when flag is true; the fallback drops the
	/// texture.
	/// </summary>
	public System.Action<UnityEngine.Texture2D> System_Action_UnityEngine_Texture2D(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.Texture2D param0)
			{
			};
		}
		
		if(!flag)
		{
			System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func);
			System.Action<UnityEngine.Texture2D> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func,self);
			System.Action<UnityEngine.Texture2D> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against Action&lt;Texture2D&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_System_Action_UnityEngine_Texture2D(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture2D>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Action_UnityEngine_Texture2D(IntPtr L, System.Action<UnityEngine.Texture2D> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// UI event callback of three parameters, a GameObject and two objects, all passed to Lua in
	/// that order, after self when flag is true.
	/// </summary>
	public CustomUI.OnUIEventCallBackFunc CustomUI_OnUIEventCallBackFunc(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback takes all three parameters and ignores them.
			return delegate(UnityEngine.GameObject param0, System.Object param1, System.Object param2)
			{
			};
		}
		
		if(!flag)
		{
			CustomUI_OnUIEventCallBackFunc_Event target = new CustomUI_OnUIEventCallBackFunc_Event(func);
			CustomUI.OnUIEventCallBackFunc result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			CustomUI_OnUIEventCallBackFunc_Event target = new CustomUI_OnUIEventCallBackFunc_Event(func,self);
			CustomUI.OnUIEventCallBackFunc result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against OnUIEventCallBackFunc.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_CustomUI_OnUIEventCallBackFunc(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(CustomUI.OnUIEventCallBackFunc), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_CustomUI_OnUIEventCallBackFunc(IntPtr L, CustomUI.OnUIEventCallBackFunc o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Parameterless camera delegate backed by Lua; same shape as System_Action.
	/// </summary>
	public TPCamera.CameraExtraMovementDelegate TPCamera_CameraExtraMovementDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate()
			{
			};
		}
		
		if(!flag)
		{
			TPCamera_CameraExtraMovementDelegate_Event target = new TPCamera_CameraExtraMovementDelegate_Event(func);
			TPCamera.CameraExtraMovementDelegate result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			TPCamera_CameraExtraMovementDelegate_Event target = new TPCamera_CameraExtraMovementDelegate_Event(func,self);
			TPCamera.CameraExtraMovementDelegate result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against CameraExtraMovementDelegate.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_TPCamera_CameraExtraMovementDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(TPCamera.CameraExtraMovementDelegate), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_TPCamera_CameraExtraMovementDelegate(IntPtr L, TPCamera.CameraExtraMovementDelegate o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Event callback that takes two objects and returns an object produced by Lua.
	/// </summary>
	public UnityBase.Event.EvtCallbackReturn UnityBase_Event_EvtCallbackReturn(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback returns null for any pair of arguments.
			return delegate(System.Object param0, System.Object param1)
			{
				return default(System.Object);
			};
		}
		
		if(!flag)
		{
			UnityBase_Event_EvtCallbackReturn_Event target = new UnityBase_Event_EvtCallbackReturn_Event(func);
			UnityBase.Event.EvtCallbackReturn result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityBase_Event_EvtCallbackReturn_Event target = new UnityBase_Event_EvtCallbackReturn_Event(func,self);
			UnityBase.Event.EvtCallbackReturn result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against EvtCallbackReturn.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityBase_Event_EvtCallbackReturn(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityBase.Event.EvtCallbackReturn), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityBase_Event_EvtCallbackReturn(IntPtr L, UnityBase.Event.EvtCallbackReturn o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Predicate over EvtData answered by Lua; the fallback answers false for every item.
	/// </summary>
	public System.Predicate<UnityBase.Event.EvtData> System_Predicate_UnityBase_Event_EvtData(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityBase.Event.EvtData param0)
			{
				return default(System.Boolean);
			};
		}
		
		if(!flag)
		{
			System_Predicate_UnityBase_Event_EvtData_Event target = new System_Predicate_UnityBase_Event_EvtData_Event(func);
			System.Predicate<UnityBase.Event.EvtData> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Predicate_UnityBase_Event_EvtData_Event target = new System_Predicate_UnityBase_Event_EvtData_Event(func,self);
			System.Predicate<UnityBase.Event.EvtData> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against Predicate&lt;EvtData&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_System_Predicate_UnityBase_Event_EvtData(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<UnityBase.Event.EvtData>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Predicate_UnityBase_Event_EvtData(IntPtr L, System.Predicate<UnityBase.Event.EvtData> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Action over EvtData; each item goes to Lua, after self when flag is true.
	/// </summary>
	public System.Action<UnityBase.Event.EvtData> System_Action_UnityBase_Event_EvtData(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityBase.Event.EvtData param0)
			{
			};
		}
		
		if(!flag)
		{
			System_Action_UnityBase_Event_EvtData_Event target = new System_Action_UnityBase_Event_EvtData_Event(func);
			System.Action<UnityBase.Event.EvtData> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Action_UnityBase_Event_EvtData_Event target = new System_Action_UnityBase_Event_EvtData_Event(func,self);
			System.Action<UnityBase.Event.EvtData> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against Action&lt;EvtData&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_System_Action_UnityBase_Event_EvtData(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityBase.Event.EvtData>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Action_UnityBase_Event_EvtData(IntPtr L, System.Action<UnityBase.Event.EvtData> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Comparison of two EvtData items ordered by Lua's numeric answer; the fallback reports 0,
	/// equal, for every pair.
	/// </summary>
	public System.Comparison<UnityBase.Event.EvtData> System_Comparison_UnityBase_Event_EvtData(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityBase.Event.EvtData param0, UnityBase.Event.EvtData param1)
			{
				return default(System.Int32);
			};
		}
		
		if(!flag)
		{
			System_Comparison_UnityBase_Event_EvtData_Event target = new System_Comparison_UnityBase_Event_EvtData_Event(func);
			System.Comparison<UnityBase.Event.EvtData> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Comparison_UnityBase_Event_EvtData_Event target = new System_Comparison_UnityBase_Event_EvtData_Event(func,self);
			System.Comparison<UnityBase.Event.EvtData> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against Comparison&lt;EvtData&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_System_Comparison_UnityBase_Event_EvtData(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityBase.Event.EvtData>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Comparison_UnityBase_Event_EvtData(IntPtr L, System.Comparison<UnityBase.Event.EvtData> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Timer callback that passes a TimerHandler and an object to Lua; the fallback ignores both.
	/// </summary>
	public UnityBase.Timer.OnTimerEvent UnityBase_Timer_OnTimerEvent(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityBase.Timer.TimerHandler param0, System.Object param1)
			{
			};
		}
		
		if(!flag)
		{
			UnityBase_Timer_OnTimerEvent_Event target = new UnityBase_Timer_OnTimerEvent_Event(func);
			UnityBase.Timer.OnTimerEvent result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityBase_Timer_OnTimerEvent_Event target = new UnityBase_Timer_OnTimerEvent_Event(func,self);
			UnityBase.Timer.OnTimerEvent result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against OnTimerEvent.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityBase_Timer_OnTimerEvent(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityBase.Timer.OnTimerEvent), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityBase_Timer_OnTimerEvent(IntPtr L, UnityBase.Timer.OnTimerEvent o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Canvas pre-render delegate of no parameters backed by Lua.
	/// </summary>
	public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate()
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func,self);
			UnityEngine.Canvas.WillRenderCanvases result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against Canvas.WillRenderCanvases.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// UnityAction&lt;bool&gt;, as toggles report their state, handing the bool to Lua.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.Boolean> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Boolean param0)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
			UnityEngine.Events.UnityAction<System.Boolean> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func,self);
			UnityEngine.Events.UnityAction<System.Boolean> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against UnityAction&lt;bool&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Events_UnityAction_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Boolean>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, UnityEngine.Events.UnityAction<System.Boolean> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// UnityAction&lt;string&gt;; each string goes to Lua, null included.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.String param0)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
			UnityEngine.Events.UnityAction<System.String> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func,self);
			UnityEngine.Events.UnityAction<System.String> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against UnityAction&lt;string&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<System.String> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// UnityAction&lt;Vector2&gt;; the vector is pushed to Lua whole.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.Vector2> UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.Vector2 param0)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func,self);
			UnityEngine.Events.UnityAction<UnityEngine.Vector2> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against UnityAction&lt;Vector2&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// UnityAction of two floats, passed to Lua in order.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.Single, System.Single> UnityEngine_Events_UnityAction_float_float(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Single param0, System.Single param1)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_float_float_Event target = new UnityEngine_Events_UnityAction_float_float_Event(func);
			UnityEngine.Events.UnityAction<System.Single, System.Single> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_float_float_Event target = new UnityEngine_Events_UnityAction_float_float_Event(func,self);
			UnityEngine.Events.UnityAction<System.Single, System.Single> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against UnityAction&lt;float, float&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Events_UnityAction_float_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single, System.Single>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Events_UnityAction_float_float(IntPtr L, UnityEngine.Events.UnityAction<System.Single, System.Single> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// UnityAction of an int and a string, passed to Lua in that order.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.Int32, System.String> UnityEngine_Events_UnityAction_int_string(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Int32 param0, System.String param1)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_int_string_Event target = new UnityEngine_Events_UnityAction_int_string_Event(func);
			UnityEngine.Events.UnityAction<System.Int32, System.String> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_int_string_Event target = new UnityEngine_Events_UnityAction_int_string_Event(func,self);
			UnityEngine.Events.UnityAction<System.Int32, System.String> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against UnityAction&lt;int, string&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Events_UnityAction_int_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32, System.String>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Events_UnityAction_int_string(IntPtr L, UnityEngine.Events.UnityAction<System.Int32, System.String> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// UnityAction of two floats and two bools, passed as four Lua arguments, or five with self
	/// first.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.Single, System.Single, System.Boolean, System.Boolean> UnityEngine_Events_UnityAction_float_float_bool_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Single param0, System.Single param1, System.Boolean param2, System.Boolean param3)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_float_float_bool_bool_Event target = new UnityEngine_Events_UnityAction_float_float_bool_bool_Event(func);
			UnityEngine.Events.UnityAction<System.Single, System.Single, System.Boolean, System.Boolean> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_float_float_bool_bool_Event target = new UnityEngine_Events_UnityAction_float_float_bool_bool_Event(func,self);
			UnityEngine.Events.UnityAction<System.Single, System.Single, System.Boolean, System.Boolean> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against UnityAction&lt;float, float, bool, bool&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Events_UnityAction_float_float_bool_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single, System.Single, System.Boolean, System.Boolean>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Events_UnityAction_float_float_bool_bool(IntPtr L, UnityEngine.Events.UnityAction<System.Single, System.Single, System.Boolean, System.Boolean> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// UnityAction of two ints and two strings, passed in declared order.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.Int32, System.Int32, System.String, System.String> UnityEngine_Events_UnityAction_int_int_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Int32 param0, System.Int32 param1, System.String param2, System.String param3)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_int_int_string_string_Event target = new UnityEngine_Events_UnityAction_int_int_string_string_Event(func);
			UnityEngine.Events.UnityAction<System.Int32, System.Int32, System.String, System.String> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_int_int_string_string_Event target = new UnityEngine_Events_UnityAction_int_int_string_string_Event(func,self);
			UnityEngine.Events.UnityAction<System.Int32, System.Int32, System.String, System.String> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against UnityAction&lt;int, int, string, string&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Events_UnityAction_int_int_string_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32, System.Int32, System.String, System.String>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Events_UnityAction_int_int_string_string(IntPtr L, UnityEngine.Events.UnityAction<System.Int32, System.Int32, System.String, System.String> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// UnityAction of an int and three strings, passed in declared order.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.Int32, System.String, System.String, System.String> UnityEngine_Events_UnityAction_int_string_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Int32 param0, System.String param1, System.String param2, System.String param3)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_int_string_string_string_Event target = new UnityEngine_Events_UnityAction_int_string_string_string_Event(func);
			UnityEngine.Events.UnityAction<System.Int32, System.String, System.String, System.String> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_int_string_string_string_Event target = new UnityEngine_Events_UnityAction_int_string_string_string_Event(func,self);
			UnityEngine.Events.UnityAction<System.Int32, System.String, System.String, System.String> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against UnityAction&lt;int, string, string, string&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Events_UnityAction_int_string_string_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32, System.String, System.String, System.String>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Events_UnityAction_int_string_string_string(IntPtr L, UnityEngine.Events.UnityAction<System.Int32, System.String, System.String, System.String> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// UnityAction of two strings and a Vector2, passed in declared order.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.String, System.String, UnityEngine.Vector2> UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.String param0, System.String param1, UnityEngine.Vector2 param2)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2_Event(func);
			UnityEngine.Events.UnityAction<System.String, System.String, UnityEngine.Vector2> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2_Event(func,self);
			UnityEngine.Events.UnityAction<System.String, System.String, UnityEngine.Vector2> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against UnityAction&lt;string, string, Vector2&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String, System.String, UnityEngine.Vector2>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2(IntPtr L, UnityEngine.Events.UnityAction<System.String, System.String, UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// InputField character validator answered by Lua: it receives the current text, the position
	/// and the typed char, and returns the char to insert.
	/// </summary>
	public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The fallback returns default(char), '\0', and an InputField drops a character whose
			// validator returns '\0', so with a null function every typed character is rejected.
			return delegate(System.String param0, System.Int32 param1, System.Char param2)
			{
				return default(System.Char);
			};
		}
		
		if(!flag)
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
			UnityEngine.UI.InputField.OnValidateInput result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func,self);
			UnityEngine.UI.InputField.OnValidateInput result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against InputField.OnValidateInput.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// UnityAction&lt;float&gt;, as sliders report their value, handing the float to Lua.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.Single> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Single param0)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
			UnityEngine.Events.UnityAction<System.Single> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func,self);
			UnityEngine.Events.UnityAction<System.Single> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests the slot against UnityAction&lt;float&gt;.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos);
	}

	/// <summary>
	/// Pushes a UnityAction&lt;float&gt; through the general Delegate overload.
	/// </summary>
	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<System.Single> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	/// <summary>
	/// Wrapper the System.Action creator binds to. The one-argument constructor stores func alone,
	/// the two-argument one stores func and self; Call and CallWithSelf are the two bodies a
	/// delegate can be bound to.
	/// </summary>
	class System_Action_Event : LuaDelegate
	{
		public System_Action_Event(LuaFunction func) : base(func) { }
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// No arguments and no result, so a single func.Call() is enough.
		/// </summary>
		public void Call()
		{
			func.Call();
		}

		/// <summary>
		/// Spells out the steps so self can be the one argument: BeginPCall opens the call,
		/// Push(self) adds the table, PCall runs func(self), EndPCall closes it. A Lua function
		/// defined with a colon gets the table as its self.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the parameterless UnityAction; same two bodies as the System.Action wrapper.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		/// <summary>
		/// self is the only value pushed, so Lua sees exactly one argument.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Predicate&lt;int&gt;, whose bodies must hand a Boolean back to C#.
	/// </summary>
	class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Because a result is needed, the steps are written out instead of func.Call: push the
		/// int, run, take the result as a Boolean while the call is still open, then EndPCall and
		/// return it.
		/// </summary>
		public System.Boolean Call(System.Int32 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// Read before EndPCall, which closes the call that BeginPCall opened.
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// Same as Call, but self goes on the stack before the int, so Lua receives (self, n).
		/// </summary>
		public System.Boolean CallWithSelf(System.Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for Action&lt;int&gt;.
	/// </summary>
	class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// No result to read, so the int goes straight through func.Call.
		/// </summary>
		public void Call(System.Int32 param0)
		{
			func.Call(param0);
		}

		/// <summary>
		/// self is pushed ahead of the int; the call ends without reading anything back.
		/// </summary>
		public void CallWithSelf(System.Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Comparison&lt;int&gt;, turning Lua's numeric answer into the Int32 a sort
	/// expects.
	/// </summary>
	class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Pushes both ints in order, runs, and reads the number before closing the call.
		/// </summary>
		public System.Int32 Call(System.Int32 param0, System.Int32 param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// CheckNumber gives a double and the cast truncates toward zero: a Lua answer of -0.9
			// reads as 0, equal, while -1.7 reads as -1, less than.
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// With self first, Lua receives (self, a, b) and the same truncation applies to its
		/// answer.
		/// </summary>
		public System.Int32 CallWithSelf(System.Int32 param0, System.Int32 param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for Func&lt;int, int&gt;.
	/// </summary>
	class System_Func_int_int_Event : LuaDelegate
	{
		public System_Func_int_int_Event(LuaFunction func) : base(func) { }
		public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call(System.Int32 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// Truncating cast: a Lua result of 7.9 comes back as 7, and -7.9 as -7.
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// self, then the int, then the same truncated read.
		/// </summary>
		public System.Int32 CallWithSelf(System.Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for Func&lt;LogType, object, bool&gt;.
	/// </summary>
	class System_Func_UnityEngine_LogType_object_bool_Event : LuaDelegate
	{
		public System_Func_UnityEngine_LogType_object_bool_Event(LuaFunction func) : base(func) { }
		public System_Func_UnityEngine_LogType_object_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(UnityEngine.LogType param0, System.Object param1)
		{
			func.BeginPCall();
			// The enum value goes first, then the object; the answer is read as a Boolean before
			// EndPCall.
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public System.Boolean CallWithSelf(UnityEngine.LogType param0, System.Object param1)
		{
			// Lua receives (self, logType, object) and must return a boolean.
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the float getter; the Lua function gets no arguments, or only self.
	/// </summary>
	class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Nothing is pushed before PCall, so the Lua function runs with no arguments.
		/// </summary>
		public System.Single Call()
		{
			func.BeginPCall();
			func.PCall();
			// The double from CheckNumber is narrowed to float, rounding to the nearest float: 0.1
			// comes back as about 0.100000001.
			System.Single ret = (System.Single)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// self is the only argument; the result is narrowed to float the same way.
		/// </summary>
		public System.Single CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Single ret = (System.Single)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the float setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// No value comes back, so the float goes straight through func.Call.
		/// </summary>
		public void Call(System.Single param0)
		{
			func.Call(param0);
		}

		/// <summary>
		/// Lua receives (self, value); nothing is read afterwards.
		/// </summary>
		public void CallWithSelf(System.Single param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the double getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Double Call()
		{
			func.BeginPCall();
			func.PCall();
			// No cast here: CheckNumber's double is already the target type, so the Lua number
			// comes back unchanged.
			System.Double ret = func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Double CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			// Same read as Call, after self has been pushed as the only argument.
			System.Double ret = func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the double setter; each value goes to Lua unchanged.
	/// </summary>
	class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Double param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Double param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the int getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call()
		{
			func.BeginPCall();
			func.PCall();
			// Truncates the Lua number toward zero: 3.99 becomes 3.
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			// Same truncated read, with self as the only argument.
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the int setter; Call sends the int alone, CallWithSelf sends self and then the
	/// int.
	/// </summary>
	class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the unsigned int getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.UInt32 Call()
		{
			func.BeginPCall();
			func.PCall();
			// The cast drops any fraction of the Lua number: 5.5 becomes 5u.
			System.UInt32 ret = (System.UInt32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.UInt32 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.UInt32 ret = (System.UInt32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the unsigned int setter; the UInt32 goes to Lua through Push.
	/// </summary>
	class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.UInt32 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.UInt32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the long getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int64 Call()
		{
			func.BeginPCall();
			func.PCall();
			// Read with CheckValue<Int64> rather than a cast of CheckNumber's double, which holds
			// integers exactly only up to 2^53 (9007199254740992); a cast would lose the low
			// digits of larger values.
			System.Int64 ret = func.CheckValue<System.Int64>();
			func.EndPCall();
			return ret;
		}

		public System.Int64 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			// Same CheckValue read, after self.
			System.Int64 ret = func.CheckValue<System.Int64>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the long setter; the Int64 is pushed as its own type, not as a double.
	/// </summary>
	class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int64 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Int64 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the unsigned long getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.UInt64 Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckValue<UInt64>, like the long getter, rather than a cast of a double.
			System.UInt64 ret = func.CheckValue<System.UInt64>();
			func.EndPCall();
			return ret;
		}

		public System.UInt64 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.UInt64 ret = func.CheckValue<System.UInt64>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the unsigned long setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.UInt64 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.UInt64 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the string getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.String Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckString takes the Lua result as a string before the call is closed.
			System.String ret = func.CheckString();
			func.EndPCall();
			return ret;
		}

		public System.String CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.String ret = func.CheckString();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the string setter; a null string is handed to func.Call like any other.
	/// </summary>
	class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.String param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Vector2 getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector2 Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckValue<Vector2> turns the Lua result into a Vector2 before EndPCall.
			UnityEngine.Vector2 ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector2 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector2 ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Vector2 setter; the whole vector is one Lua argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Vector3 getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector3 Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckValue<Vector3> gives the Lua result as a Vector3 struct.
			UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector3 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Vector3 setter; Lua receives the vector, after self for CallWithSelf.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector3 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Vector4 getter; the result is read with CheckValue&lt;Vector4&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector4 Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Vector4 ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector4 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector4 ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Vector4 setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector4 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Quaternion getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Quaternion Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckValue<Quaternion> gives the Lua result as a Quaternion before the call closes.
			UnityEngine.Quaternion ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Quaternion CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Quaternion ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Quaternion setter; the rotation is pushed as one value.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Quaternion param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Color getter; the result is read with CheckValue&lt;Color&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Color Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Color ret = func.CheckValue<UnityEngine.Color>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Color CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Color ret = func.CheckValue<UnityEngine.Color>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Color setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Color param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Color param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Rect getter; the result is read with CheckValue&lt;Rect&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Rect Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Rect CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Rect setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Rect param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Rect param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the RectOffset getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.RectOffset Call()
		{
			func.BeginPCall();
			func.PCall();
			// RectOffset is a reference type, so what CheckValue gives back is an object
			// reference, not a copy of a struct.
			UnityEngine.RectOffset ret = func.CheckValue<UnityEngine.RectOffset>();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.RectOffset CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.RectOffset ret = func.CheckValue<UnityEngine.RectOffset>();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the RectOffset setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectOffset param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.RectOffset param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for DOTween's parameterless TweenCallback.
	/// </summary>
	class DG_Tweening_TweenCallback_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		/// <summary>
		/// Only self is pushed, so a colon-defined Lua handler runs with its table.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a TweenCallback that takes one int; Call sends the int alone, CallWithSelf sends
	/// self and then the int.
	/// </summary>
	class DG_Tweening_TweenCallback_int_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_TweenCallback_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a delegate that takes a RectTransform, handed to Lua as its argument.
	/// </summary>
	class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectTransform param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a delegate that takes a Camera.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Camera param0)
		{
			func.Call(param0);
		}

		/// <summary>
		/// Lua receives (self, camera).
		/// </summary>
		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a delegate of a string, a bool and a string.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0, System.Boolean param1, System.String param2)
		{
			func.Call(param0, param1, param2);
		}

		/// <summary>
		/// self first, then the three values in declared order.
		/// </summary>
		public void CallWithSelf(System.String param0, System.Boolean param1, System.String param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a parameterless delegate.
	/// </summary>
	class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a log delegate of two strings and a LogType.
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0, System.String param1, UnityEngine.LogType param2)
		{
			func.Call(param0, param1, param2);
		}

		/// <summary>
		/// Lua receives (self, first string, second string, logType).
		/// </summary>
		public void CallWithSelf(System.String param0, System.String param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Action&lt;bool&gt;.
	/// </summary>
	class System_Action_bool_Event : LuaDelegate
	{
		public System_Action_bool_Event(LuaFunction func) : base(func) { }
		public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Boolean param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Boolean param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Action&lt;string&gt;.
	/// </summary>
	class System_Action_string_Event : LuaDelegate
	{
		public System_Action_string_Event(LuaFunction func) : base(func) { }
		public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.String param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Func&lt;bool&gt;: Lua is called with no arguments, or only self, and must return
	/// a boolean.
	/// </summary>
	class System_Func_bool_Event : LuaDelegate
	{
		public System_Func_bool_Event(LuaFunction func) : base(func) { }
		public System_Func_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call()
		{
			func.BeginPCall();
			func.PCall();
			// Read as a Boolean before the call is closed.
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public System.Boolean CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for a delegate that takes a float array; the array goes to Lua as one value.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Single[] param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Single[] param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a delegate that takes one int.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Action&lt;AsyncOperation&gt;.
	/// </summary>
	class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
	{
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.AsyncOperation param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.AsyncOperation param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for an event callback of two objects, passed to Lua in order.
	/// </summary>
	class UnityBase_Event_EvtCallback_Event : LuaDelegate
	{
		public UnityBase_Event_EvtCallback_Event(LuaFunction func) : base(func) { }
		public UnityBase_Event_EvtCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Object param0, System.Object param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(System.Object param0, System.Object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a batch-loading callback of a ulong, a float and two ints.
	/// </summary>
	class UnityBase_Res_OnBatchLoading_Event : LuaDelegate
	{
		public UnityBase_Res_OnBatchLoading_Event(LuaFunction func) : base(func) { }
		public UnityBase_Res_OnBatchLoading_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.UInt64 param0, System.Single param1, System.Int32 param2, System.Int32 param3)
		{
			func.Call(param0, param1, param2, param3);
		}

		public void CallWithSelf(System.UInt64 param0, System.Single param1, System.Int32 param2, System.Int32 param3)
		{
			// Lua receives five values: self, then the four arguments in declared order.
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a callback that takes one ResData.
	/// </summary>
	class UnityBase_Res_OnResLoadEnd_Event : LuaDelegate
	{
		public UnityBase_Res_OnResLoadEnd_Event(LuaFunction func) : base(func) { }
		public UnityBase_Res_OnResLoadEnd_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityBase.Res.ResData param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityBase.Res.ResData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a loading callback of a ResData, a ulong and a float.
	/// </summary>
	class UnityBase_Res_OnResLoading_Event : LuaDelegate
	{
		public UnityBase_Res_OnResLoading_Event(LuaFunction func) : base(func) { }
		public UnityBase_Res_OnResLoading_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityBase.Res.ResData param0, System.UInt64 param1, System.Single param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(UnityBase.Res.ResData param0, System.UInt64 param1, System.Single param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a callback that takes a List&lt;long&gt;; the list is pushed as a single value,
	/// not element by element.
	/// </summary>
	class BulletHitCallback_Event : LuaDelegate
	{
		public BulletHitCallback_Event(LuaFunction func) : base(func) { }
		public BulletHitCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Collections.Generic.List<System.Int64> param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Collections.Generic.List<System.Int64> param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for a callback of a long and a bool.
	/// </summary>
	class Game_Comp_MoveEndCallBack_Event : LuaDelegate
	{
		public Game_Comp_MoveEndCallBack_Event(LuaFunction func) : base(func) { }
		public Game_Comp_MoveEndCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int64 param0, System.Boolean param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(System.Int64 param0, System.Boolean param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Action&lt;object&gt;.
	/// </summary>
	class System_Action_object_Event : LuaDelegate
	{
		public System_Action_object_Event(LuaFunction func) : base(func) { }
		public System_Action_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Object param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Object param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Action&lt;float&gt;.
	/// </summary>
	class System_Action_float_Event : LuaDelegate
	{
		public System_Action_float_Event(LuaFunction func) : base(func) { }
		public System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Single param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Single param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Action&lt;SpriteAtlas&gt;.
	/// </summary>
	class System_Action_UnityEngine_U2D_SpriteAtlas_Event : LuaDelegate
	{
		public System_Action_UnityEngine_U2D_SpriteAtlas_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_U2D_SpriteAtlas_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.U2D.SpriteAtlas param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.U2D.SpriteAtlas param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Action&lt;Texture2D&gt;, the type the System_Action_UnityEngine_Texture2D
	/// creator builds.
	/// </summary>
	class System_Action_UnityEngine_Texture2D_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Texture2D_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Texture2D_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Texture2D param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Texture2D param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the UI event callback of a GameObject and two objects.
	/// </summary>
	class CustomUI_OnUIEventCallBackFunc_Event : LuaDelegate
	{
		public CustomUI_OnUIEventCallBackFunc_Event(LuaFunction func) : base(func) { }
		public CustomUI_OnUIEventCallBackFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, System.Object param1, System.Object param2)
		{
			func.Call(param0, param1, param2);
		}

		/// <summary>
		/// Lua receives (self, gameObject, first object, second object).
		/// </summary>
		public void CallWithSelf(UnityEngine.GameObject param0, System.Object param1, System.Object param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the camera's parameterless delegate.
	/// </summary>
	class TPCamera_CameraExtraMovementDelegate_Event : LuaDelegate
	{
		public TPCamera_CameraExtraMovementDelegate_Event(LuaFunction func) : base(func) { }
		public TPCamera_CameraExtraMovementDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for EvtCallbackReturn, whose bodies return an object.
	/// </summary>
	class UnityBase_Event_EvtCallbackReturn_Event : LuaDelegate
	{
		public UnityBase_Event_EvtCallbackReturn_Event(LuaFunction func) : base(func) { }
		public UnityBase_Event_EvtCallbackReturn_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Object Call(System.Object param0, System.Object param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// CheckVariant gives back the Lua result as a plain object.
			System.Object ret = func.CheckVariant();
			func.EndPCall();
			return ret;
		}

		public System.Object CallWithSelf(System.Object param0, System.Object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// Same variant read, after self and both arguments.
			System.Object ret = func.CheckVariant();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for Predicate&lt;EvtData&gt;.
	/// </summary>
	class System_Predicate_UnityBase_Event_EvtData_Event : LuaDelegate
	{
		public System_Predicate_UnityBase_Event_EvtData_Event(LuaFunction func) : base(func) { }
		public System_Predicate_UnityBase_Event_EvtData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(UnityBase.Event.EvtData param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The item's verdict is read as a Boolean before EndPCall.
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public System.Boolean CallWithSelf(UnityBase.Event.EvtData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for Action&lt;EvtData&gt;.
	/// </summary>
	class System_Action_UnityBase_Event_EvtData_Event : LuaDelegate
	{
		public System_Action_UnityBase_Event_EvtData_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityBase_Event_EvtData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityBase.Event.EvtData param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityBase.Event.EvtData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Comparison&lt;EvtData&gt;.
	/// </summary>
	class System_Comparison_UnityBase_Event_EvtData_Event : LuaDelegate
	{
		public System_Comparison_UnityBase_Event_EvtData_Event(LuaFunction func) : base(func) { }
		public System_Comparison_UnityBase_Event_EvtData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call(UnityBase.Event.EvtData param0, UnityBase.Event.EvtData param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// Truncating cast as in the int comparison: an answer of 0.4 reads as 0, equal.
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf(UnityBase.Event.EvtData param0, UnityBase.Event.EvtData param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the timer callback of a TimerHandler and an object.
	/// </summary>
	class UnityBase_Timer_OnTimerEvent_Event : LuaDelegate
	{
		public UnityBase_Timer_OnTimerEvent_Event(LuaFunction func) : base(func) { }
		public UnityBase_Timer_OnTimerEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityBase.Timer.TimerHandler param0, System.Object param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(UnityBase.Timer.TimerHandler param0, System.Object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the parameterless canvas delegate.
	/// </summary>
	class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
	{
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for UnityAction&lt;bool&gt;.
	/// </summary>
	class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Boolean param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Boolean param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for UnityAction&lt;string&gt;.
	/// </summary>
	class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.String param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for UnityAction&lt;Vector2&gt;.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for UnityAction&lt;float, float&gt;.
	/// </summary>
	class UnityEngine_Events_UnityAction_float_float_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_float_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_float_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Single param0, System.Single param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(System.Single param0, System.Single param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for UnityAction&lt;int, string&gt;.
	/// </summary>
	class UnityEngine_Events_UnityAction_int_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_string_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_int_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 param0, System.String param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(System.Int32 param0, System.String param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for UnityAction&lt;float, float, bool, bool&gt;.
	/// </summary>
	class UnityEngine_Events_UnityAction_float_float_bool_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_float_bool_bool_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_float_float_bool_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Single param0, System.Single param1, System.Boolean param2, System.Boolean param3)
		{
			func.Call(param0, param1, param2, param3);
		}

		public void CallWithSelf(System.Single param0, System.Single param1, System.Boolean param2, System.Boolean param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for UnityAction&lt;int, int, string, string&gt;.
	/// </summary>
	class UnityEngine_Events_UnityAction_int_int_string_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_int_string_string_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_int_int_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 param0, System.Int32 param1, System.String param2, System.String param3)
		{
			func.Call(param0, param1, param2, param3);
		}

		public void CallWithSelf(System.Int32 param0, System.Int32 param1, System.String param2, System.String param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for UnityAction&lt;int, string, string, string&gt;.
	/// </summary>
	class UnityEngine_Events_UnityAction_int_string_string_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_string_string_string_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_int_string_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 param0, System.String param1, System.String param2, System.String param3)
		{
			func.Call(param0, param1, param2, param3);
		}

		public void CallWithSelf(System.Int32 param0, System.String param1, System.String param2, System.String param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for UnityAction&lt;string, string, Vector2&gt;.
	/// </summary>
	class UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0, System.String param1, UnityEngine.Vector2 param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(System.String param0, System.String param1, UnityEngine.Vector2 param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for InputField.OnValidateInput; Lua gets the text, the position and the char, and
	/// returns a character code.
	/// </summary>
	class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Char Call(System.String param0, System.Int32 param1, System.Char param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// The number from Lua becomes a char by its code, so returning 65 inserts 'A', and
			// returning 0 gives '\0', which the InputField treats as rejecting the character.
			System.Char ret = (System.Char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Char CallWithSelf(System.String param0, System.Int32 param1, System.Char param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// Same conversion, after self has been pushed ahead of the three arguments.
			System.Char ret = (System.Char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for UnityAction&lt;float&gt;.
	/// </summary>
	class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Single param0)
		{
			func.Call(param0);
		}

		/// <summary>
		/// Lua receives (self, value); nothing is read back.
		/// </summary>
		public void CallWithSelf(System.Single param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}
}
