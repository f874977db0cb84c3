/*
 * Exposes GpuAniEventData to Lua through ToLua as a class derived from GBEventDataBase. Register
 * adds a zero-argument New constructor, a tostring handler and read/write properties for the two
 * animation names. Each handler reads its arguments from the Lua stack, works on the C# object,
 * pushes any result and returns how many values it pushed. C# exceptions are caught and turned
 * into Lua errors.
 */
using System;
using LuaInterface;

public class Game_Scene_Ani_GpuAniEventDataWrap
{
    public static void Register(LuaState L)
    {
        // Passing the base type lets Lua lookups of members not registered here fall through to
        // the GBEventDataBase binding.
        L.BeginClass(typeof(Game.Scene.Ani.GpuAniEventData), typeof(Game.Scene.Ani.GBEventDataBase), null);
        L.RegFunction("New", new LuaCSFunction(_CreateGame_Scene_Ani_GpuAniEventData));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("preAnimName", new LuaCSFunction(get_preAnimName), new LuaCSFunction(set_preAnimName));
        L.RegVar("nowAnimName", new LuaCSFunction(get_nowAnimName), new LuaCSFunction(set_nowAnimName));
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets this static method be called back from native Lua code on ahead-of-time
    /// compiled platforms such as IL2CPP.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateGame_Scene_Ani_GpuAniEventData(IntPtr L)
    {
        try
        {
            // lua_gettop gives the argument count; only New() with no arguments builds an object,
            // and a call such as New(x) reaches the error below.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                Game.Scene.Ani.GpuAniEventData obj = new Game.Scene.Ani.GpuAniEventData();
                ToLua.PushObject(L, obj);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Scene.Ani.GpuAniEventData.New");
        }
        catch (Exception e)
        {
            // Any C# exception is converted into a Lua error instead of unwinding through native
            // code.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_preAnimName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // The cast is what enforces the type; a value at index 1 that is not a GpuAniEventData
            // throws here and lands in the catch.
            Game.Scene.Ani.GpuAniEventData obj = (Game.Scene.Ani.GpuAniEventData)o;
            string ret = obj.preAnimName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // o is declared outside the try so the exception handler receives the receiver and can
            // report this nil-index message for it.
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
            Game.Scene.Ani.GpuAniEventData obj = (Game.Scene.Ani.GpuAniEventData)o;
            string ret = obj.nowAnimName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index nowAnimName on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_preAnimName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Scene.Ani.GpuAniEventData obj = (Game.Scene.Ani.GpuAniEventData)o;
            // CheckString raises a Lua error when argument 2 is not a string, before the field is
            // touched.
            string arg0 = ToLua.CheckString(L, 2);
            obj.preAnimName = arg0;
            // Setters push nothing, so they return 0 results.
            return 0;
        }
        catch (Exception e)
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
            Game.Scene.Ani.GpuAniEventData obj = (Game.Scene.Ani.GpuAniEventData)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.nowAnimName = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index nowAnimName on a nil value");
        }
    }
}
