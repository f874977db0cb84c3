/*
 * Binds Game.Comp.ArrowGuideComp to Lua as a class with SceneBase.Components.LateFrameComponent as
 * its base. Lua can construct it with New, call its guide setup methods and Update, and read or
 * assign six Transform fields. The fields form three pairs, plain, monster and airdrop, each
 * pairing an arrows Transform with a roateTran one. SetArrows, SetMonsterArrows and
 * SetAirdropArrows take such a pair as their second and third arguments. Method callbacks check
 * the exact argument count and types before forwarding, while field accessors take the instance at
 * stack index 1 and, for setters, the value at index 2.
 */
using System;
using Game.Comp;
using UnityEngine;
using LuaInterface;

public class Game_Comp_ArrowGuideCompWrap
{
	public static void Register(LuaState L)
	{
		// Passing LateFrameComponent as the base type places this class under that type in the Lua
		// class hierarchy ToLua builds.
		L.BeginClass(typeof(ArrowGuideComp), typeof(SceneBase.Components.LateFrameComponent), null);
		L.RegFunction("SetGuide", SetGuide);
		L.RegFunction("SetArrows", SetArrows);
		L.RegFunction("SetMonsterGuide", SetMonsterGuide);
		L.RegFunction("SetMonsterArrows", SetMonsterArrows);
		L.RegFunction("SetAirdropGuide", SetAirdropGuide);
		L.RegFunction("SetAirdropArrows", SetAirdropArrows);
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateGame_Comp_ArrowGuideComp);
		// Routing __tostring through ToLua.op_ToString makes Lua's tostring() on an instance
		// produce the .NET string form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("arrow", get_arrow, set_arrow);
		L.RegVar("roateTran", get_roateTran, set_roateTran);
		L.RegVar("monsterArrows", get_monsterArrows, set_monsterArrows);
		L.RegVar("monsterRoateTrans", get_monsterRoateTrans, set_monsterRoateTrans);
		L.RegVar("airdropArrows", get_airdropArrows, set_airdropArrows);
		L.RegVar("airdropRoateTrans", get_airdropRoateTrans, set_airdropRoateTrans);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGame_Comp_ArrowGuideComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed. New called with any argument raises a
			// Lua error instead of constructing.
			if (count == 0)
			{
				ArrowGuideComp obj = new ArrowGuideComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Comp.ArrowGuideComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGuide(IntPtr L)
	{
		try
		{
			// Lua method-call syntax, as in comp:SetGuide(t), puts the instance at index 1.
			// Exactly two slots are therefore required, self and the target Transform, and
			// CheckObject raises an error if either has the wrong type.
			ToLua.CheckArgsCount(L, 2);
			ArrowGuideComp obj = (ArrowGuideComp)ToLua.CheckObject<ArrowGuideComp>(L, 1);
			Transform _tran = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.SetGuide(_tran);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetArrows(IntPtr L)
	{
		try
		{
			// Three slots are required: self, the arrow Transform and the Transform for roateTran,
			// passed to SetArrows in that order.
			ToLua.CheckArgsCount(L, 3);
			ArrowGuideComp obj = (ArrowGuideComp)ToLua.CheckObject<ArrowGuideComp>(L, 1);
			Transform _arrow = (Transform)ToLua.CheckObject<Transform>(L, 2);
			Transform _roateTran = (Transform)ToLua.CheckObject<Transform>(L, 3);
			obj.SetArrows(_arrow, _roateTran);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMonsterGuide(IntPtr L)
	{
		try
		{
			// This uses the same two-slot layout as SetGuide, forwarding to the monster variant.
			ToLua.CheckArgsCount(L, 2);
			ArrowGuideComp obj = (ArrowGuideComp)ToLua.CheckObject<ArrowGuideComp>(L, 1);
			Transform _tran = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.SetMonsterGuide(_tran);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMonsterArrows(IntPtr L)
	{
		try
		{
			// This uses the same three-slot layout as SetArrows, with the monster pair of
			// Transforms.
			ToLua.CheckArgsCount(L, 3);
			ArrowGuideComp obj = (ArrowGuideComp)ToLua.CheckObject<ArrowGuideComp>(L, 1);
			Transform _monsterArrows = (Transform)ToLua.CheckObject<Transform>(L, 2);
			Transform _monsterRoateTrans = (Transform)ToLua.CheckObject<Transform>(L, 3);
			obj.SetMonsterArrows(_monsterArrows, _monsterRoateTrans);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAirdropGuide(IntPtr L)
	{
		try
		{
			// This uses the same two-slot layout as SetGuide, forwarding to the airdrop variant.
			ToLua.CheckArgsCount(L, 2);
			ArrowGuideComp obj = (ArrowGuideComp)ToLua.CheckObject<ArrowGuideComp>(L, 1);
			Transform _tran = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.SetAirdropGuide(_tran);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAirdropArrows(IntPtr L)
	{
		try
		{
			// This uses the same three-slot layout as SetArrows, with the airdrop pair of
			// Transforms.
			ToLua.CheckArgsCount(L, 3);
			ArrowGuideComp obj = (ArrowGuideComp)ToLua.CheckObject<ArrowGuideComp>(L, 1);
			Transform _airdropArrows = (Transform)ToLua.CheckObject<Transform>(L, 2);
			Transform _airdropRoateTrans = (Transform)ToLua.CheckObject<Transform>(L, 3);
			obj.SetAirdropArrows(_airdropArrows, _airdropRoateTrans);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			// Update takes only self, so comp:Update() called with any extra argument fails the
			// count check.
			ToLua.CheckArgsCount(L, 1);
			ArrowGuideComp obj = (ArrowGuideComp)ToLua.CheckObject<ArrowGuideComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrow(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it, possibly still null, to
		// toluaL_exception together with a message naming the field.
		object obj = null;

		try
		{
			// The instance is fetched with ToObject and then cast. A nil self or a value of
			// another type therefore throws at the cast or at the field read, and control lands in
			// the catch below.
			obj = ToLua.ToObject(L, 1);
			Transform ret = ((ArrowGuideComp)obj).arrow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_roateTran(IntPtr L)
	{
		object obj = null;

		try
		{
			// Same steps as get_arrow, for the roateTran field.
			obj = ToLua.ToObject(L, 1);
			Transform ret = ((ArrowGuideComp)obj).roateTran;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index roateTran on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_monsterArrows(IntPtr L)
	{
		object obj = null;

		try
		{
			// Same steps as get_arrow, for the monsterArrows field.
			obj = ToLua.ToObject(L, 1);
			Transform ret = ((ArrowGuideComp)obj).monsterArrows;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index monsterArrows on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_monsterRoateTrans(IntPtr L)
	{
		object obj = null;

		try
		{
			// Same steps as get_arrow, for the monsterRoateTrans field.
			obj = ToLua.ToObject(L, 1);
			Transform ret = ((ArrowGuideComp)obj).monsterRoateTrans;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index monsterRoateTrans on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_airdropArrows(IntPtr L)
	{
		object obj = null;

		try
		{
			// Same steps as get_arrow, for the airdropArrows field.
			obj = ToLua.ToObject(L, 1);
			Transform ret = ((ArrowGuideComp)obj).airdropArrows;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index airdropArrows on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_airdropRoateTrans(IntPtr L)
	{
		object obj = null;

		try
		{
			// Same steps as get_arrow, for the airdropRoateTrans field; the error message names
			// this field so a failure can be traced to it.
			obj = ToLua.ToObject(L, 1);
			Transform ret = ((ArrowGuideComp)obj).airdropRoateTrans;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index airdropRoateTrans on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrow(IntPtr L)
	{
		object obj = null;

		try
		{
			// self is only cast, not type-checked. The new value at index 2 goes through
			// CheckObject<Transform>, so a value it rejects raises an error before the field is
			// assigned.
			obj = ToLua.ToObject(L, 1);
			ArrowGuideComp self = (ArrowGuideComp)obj;
			Transform v = (Transform)ToLua.CheckObject<Transform>(L, 2);
			self.arrow = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_roateTran(IntPtr L)
	{
		object obj = null;

		try
		{
			// Same steps as set_arrow, assigning roateTran.
			obj = ToLua.ToObject(L, 1);
			ArrowGuideComp self = (ArrowGuideComp)obj;
			Transform v = (Transform)ToLua.CheckObject<Transform>(L, 2);
			self.roateTran = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index roateTran on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_monsterArrows(IntPtr L)
	{
		object obj = null;

		try
		{
			// Same steps as set_arrow, assigning monsterArrows.
			obj = ToLua.ToObject(L, 1);
			ArrowGuideComp self = (ArrowGuideComp)obj;
			Transform v = (Transform)ToLua.CheckObject<Transform>(L, 2);
			self.monsterArrows = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index monsterArrows on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_monsterRoateTrans(IntPtr L)
	{
		object obj = null;

		try
		{
			// Same steps as set_arrow, assigning monsterRoateTrans.
			obj = ToLua.ToObject(L, 1);
			ArrowGuideComp self = (ArrowGuideComp)obj;
			Transform v = (Transform)ToLua.CheckObject<Transform>(L, 2);
			self.monsterRoateTrans = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index monsterRoateTrans on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_airdropArrows(IntPtr L)
	{
		object obj = null;

		try
		{
			// Same steps as set_arrow, assigning airdropArrows.
			obj = ToLua.ToObject(L, 1);
			ArrowGuideComp self = (ArrowGuideComp)obj;
			Transform v = (Transform)ToLua.CheckObject<Transform>(L, 2);
			self.airdropArrows = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index airdropArrows on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_airdropRoateTrans(IntPtr L)
	{
		object obj = null;

		try
		{
			// Same steps as set_arrow, assigning airdropRoateTrans; the field keeps its old value
			// if the value check throws.
			obj = ToLua.ToObject(L, 1);
			ArrowGuideComp self = (ArrowGuideComp)obj;
			Transform v = (Transform)ToLua.CheckObject<Transform>(L, 2);
			self.airdropRoateTrans = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index airdropRoateTrans on a nil value");
		}
	}
}
