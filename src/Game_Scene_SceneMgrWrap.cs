/*
 * Binds SceneMgr to Lua through ToLua as a plain System.Object subclass with New, Init and
 * AsyncLoadScene. Method handlers check the exact argument count, fetch the SceneMgr at index 1
 * and convert the remaining Lua values before calling the C# method. Failures at any step become
 * Lua errors.
 */
using System;
using LuaInterface;

public class Game_Scene_SceneMgrWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(Game.Scene.SceneMgr), typeof(System.Object), null);
        L.RegFunction("Init", new LuaCSFunction(Init));
        L.RegFunction("AsyncLoadScene", new LuaCSFunction(AsyncLoadScene));
        L.RegFunction("New", new LuaCSFunction(_CreateGame_Scene_SceneMgr));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateGame_Scene_SceneMgr(IntPtr L)
    {
        try
        {
            // Only the zero-argument form SceneMgr.New() creates an instance; any other count
            // raises an error.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                Game.Scene.SceneMgr obj = new Game.Scene.SceneMgr();
                ToLua.PushObject(L, obj);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Scene.SceneMgr.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            // Exactly one argument is required, the instance itself, so Lua must call it as
            // mgr:Init() rather than mgr.Init().
            ToLua.CheckArgsCount(L, 1);
            // CheckObject raises a Lua error if index 1 is not a SceneMgr.
            Game.Scene.SceneMgr obj = (Game.Scene.SceneMgr)ToLua.CheckObject<Game.Scene.SceneMgr>(L, 1);
            obj.Init();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AsyncLoadScene(IntPtr L)
    {
        try
        {
            // Three arguments are required: the instance, the prefab name and a Lua function,
            // which is what mgr:AsyncLoadScene(name, fn) supplies.
            ToLua.CheckArgsCount(L, 3);
            Game.Scene.SceneMgr obj = (Game.Scene.SceneMgr)ToLua.CheckObject<Game.Scene.SceneMgr>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // CheckDelegate turns the Lua function into an Action<string>, which SceneMgr then
            // hands unchanged to the Lua scene module.
            System.Action<string> arg1 = (System.Action<string>)(object)ToLua.CheckDelegate<System.Action<string>>(L, 3);
            obj.AsyncLoadScene(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
