/*
 * Lets Lua create AniEventData objects and read or write four of their members, with
 * GBEventDataBase registered as the base class. The getters push the member's value. The setters
 * read the new value from stack slot 2 and assign it. Both read the receiver with ToObject, so a
 * nil receiver throws inside the try and becomes a Lua error naming the member.
 */
using System;
using LuaInterface;
using Game.Scene.Ani;

    public class Game_Scene_Ani_AniEventDataWrap
    {
        public static void Register(LuaState L)
        {
			Type type = typeof(AniEventData);
			// Registering GBEventDataBase as the base lets Lua reach inherited members through
			// that class table.
			L.BeginClass(type, typeof(GBEventDataBase), null);
            L.RegFunction("New", _CreateGame_Scene_Ani_AniEventData);
            L.RegFunction("__tostring", ToLua.op_ToString);
            // Registering both a getter and a setter makes each member readable and assignable
            // from Lua, for example d.nowAnimName = "x".
            L.RegVar("animObj", get_animObj, set_animObj);
            L.RegVar("preAnimName", get_preAnimName, set_preAnimName);
            L.RegVar("nowAnimName", get_nowAnimName, set_nowAnimName);
            L.RegVar("preWrapMode", get_preWrapMode, set_preWrapMode);
			L.EndClass();
        }
		
		
		/// <summary>
		/// Accepts only zero arguments, so AniEventData.New() works and any argument raises the
		/// ctor error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _CreateGame_Scene_Ani_AniEventData(IntPtr L)
        {
            try
            {
                int count = LuaDLL.lua_gettop(L);
            
                if (count == 0)
                {
                    
                    Game.Scene.Ani.AniEventData gen_ret = new Game.Scene.Ani.AniEventData();
                    ToLua.PushObject(L, gen_ret);
                    return 1;
                }
            
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Scene.Ani.AniEventData.New");
            }
            catch (Exception gen_e)
            {
                return LuaDLL.toluaL_exception(L, gen_e);
            }
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_animObj(IntPtr L)
        {
			object o = null;
			try
			{
				// In a Lua field read such as d.animObj, slot 1 holds the receiver. A null result
				// makes the next line throw, and the catch reports it as indexing on nil.
				o = ToLua.ToObject(L, 1);
				Game.Scene.Ani.AniEventData obj = (Game.Scene.Ani.AniEventData)o;
				Game.Scene.Ani.AnimationObject ret = obj.animObj;
				// PushObject wraps the AnimationObject as userdata so Lua can use its registered
				// members.
				ToLua.PushObject(L, ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index animObj on a nil value");
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_preAnimName(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				Game.Scene.Ani.AniEventData obj = (Game.Scene.Ani.AniEventData)o;
				string ret = obj.preAnimName;
				LuaDLL.lua_pushstring(L, ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAnimName on a nil value");
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_nowAnimName(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				Game.Scene.Ani.AniEventData obj = (Game.Scene.Ani.AniEventData)o;
				string ret = obj.nowAnimName;
				LuaDLL.lua_pushstring(L, ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index nowAnimName on a nil value");
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_preWrapMode(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				Game.Scene.Ani.AniEventData obj = (Game.Scene.Ani.AniEventData)o;
				UnityEngine.WrapMode ret = obj.preWrapMode;
				// The cast to System.Enum sends the WrapMode to Lua as an enum object, not a plain
				// number.
				ToLua.Push(L, (System.Enum)ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index preWrapMode on a nil value");
			}
        }

        /// <summary>
        /// For an assignment like d.animObj = v, the receiver is at slot 1 and the new value at
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_animObj(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				Game.Scene.Ani.AniEventData obj = (Game.Scene.Ani.AniEventData)o;
				// CheckObject raises a Lua error when the value is not an AnimationObject, and the
				// field stays unchanged.
				Game.Scene.Ani.AnimationObject arg0 = (Game.Scene.Ani.AnimationObject)ToLua.CheckObject(L, 2, typeof(Game.Scene.Ani.AnimationObject));
				obj.animObj = arg0;
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index animObj on a nil value");
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_preAnimName(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				Game.Scene.Ani.AniEventData obj = (Game.Scene.Ani.AniEventData)o;
				string arg0 = ToLua.CheckString(L, 2);
				obj.preAnimName = arg0;
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAnimName on a nil value");
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_nowAnimName(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				Game.Scene.Ani.AniEventData obj = (Game.Scene.Ani.AniEventData)o;
				string arg0 = ToLua.CheckString(L, 2);
				obj.nowAnimName = arg0;
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index nowAnimName on a nil value");
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int set_preWrapMode(IntPtr L)
        {
			object o = null;
			try
			{
				o = ToLua.ToObject(L, 1);
				Game.Scene.Ani.AniEventData obj = (Game.Scene.Ani.AniEventData)o;
				// The value at slot 2 is converted to a WrapMode through CheckObject before it is
				// assigned.
				UnityEngine.WrapMode arg0 = (UnityEngine.WrapMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.WrapMode));
				obj.preWrapMode = arg0;
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.toluaL_exception(L, e, o, "attempt to index preWrapMode on a nil value");
			}
        }
	}
