/// <summary>
/// Gives Lua access to Game.Comp.GenMonsterTriggerComp, a MonoBehaviour, through an Init call and
/// Unity object equality. No New entry is registered, so Lua works with instances it obtains
/// elsewhere rather than constructing them. Init chooses its path by argument count and fills in
/// the final float when the caller omits it.
/// </summary>
public class Game_Comp_GenMonsterTriggerCompWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Game.Comp.GenMonsterTriggerComp), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", Init);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The count includes the component itself, so count 5 means four values follow it on
			// the stack.
			if (count == 5)
			{
				Game.Comp.GenMonsterTriggerComp obj = (Game.Comp.GenMonsterTriggerComp)LuaInterface.ToLua.CheckObject<Game.Comp.GenMonsterTriggerComp>(L, 1);
				// The (int) cast truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// Omitting the last value passes 0, so obj:Init(1, 2, v, 3) behaves like
				// obj:Init(1, 2, v, 3, 0).
				obj.Init(arg0, arg1, arg2, arg3, 0.0f);
				return 0;
			}
			else if (count == 6)
			{
				Game.Comp.GenMonsterTriggerComp obj = (Game.Comp.GenMonsterTriggerComp)LuaInterface.ToLua.CheckObject<Game.Comp.GenMonsterTriggerComp>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				obj.Init(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Comp.GenMonsterTriggerComp.Init");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject reads without a type check, so if either operand is not a
			// UnityEngine.Object, the cast throws and the catch reports a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, which treats a destroyed object as
			// equal to null, rather than plain reference equality.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
