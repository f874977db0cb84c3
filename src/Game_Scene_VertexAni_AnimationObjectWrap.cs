/*
 * Binds AnimationObject to Lua through ToLua, registered under ModelObject so inherited members
 * resolve through that class's binding. It exposes the three play methods, a zero-argument New and
 * tostring, and makes animComp and animName read-only. PlayOnceAnimation and PlayLoopAnimation
 * demand exactly two arguments. PlayAnimation chooses its overload from the argument count, so the
 * wrap mode is either supplied or left at its default.
 */
using System;
using LuaInterface;

public class Game_Scene_VertexAni_AnimationObjectWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(Game.Scene.VertexAni.AnimationObject), typeof(SceneBase.SceneObjects.ModelObject), null);
        L.RegFunction("PlayOnceAnimation", new LuaCSFunction(PlayOnceAnimation));
        L.RegFunction("PlayLoopAnimation", new LuaCSFunction(PlayLoopAnimation));
        L.RegFunction("PlayAnimation", new LuaCSFunction(PlayAnimation));
        L.RegFunction("New", new LuaCSFunction(_CreateGame_Scene_VertexAni_AnimationObject));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // A null setter makes these properties read-only from Lua, matching their private C#
        // setters.
        L.RegVar("animComp", new LuaCSFunction(get_animComp), null);
        L.RegVar("animName", new LuaCSFunction(get_animName), null);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateGame_Scene_VertexAni_AnimationObject(IntPtr L)
    {
        try
        {
            // Only AnimationObject.New() with no arguments constructs an object; any argument
            // leads to the error below.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                Game.Scene.VertexAni.AnimationObject obj = new Game.Scene.VertexAni.AnimationObject();
                ToLua.PushObject(L, obj);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Scene.VertexAni.AnimationObject.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int PlayOnceAnimation(IntPtr L)
    {
        try
        {
            // Exactly two arguments are required: the object and the animation name, as in
            // obj:PlayOnceAnimation("run").
            ToLua.CheckArgsCount(L, 2);
            Game.Scene.VertexAni.AnimationObject obj = (Game.Scene.VertexAni.AnimationObject)ToLua.CheckObject<Game.Scene.VertexAni.AnimationObject>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.PlayOnceAnimation(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int PlayLoopAnimation(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Game.Scene.VertexAni.AnimationObject obj = (Game.Scene.VertexAni.AnimationObject)ToLua.CheckObject<Game.Scene.VertexAni.AnimationObject>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.PlayLoopAnimation(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int PlayAnimation(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Two arguments call PlayAnimation(name) with WrapMode.Default; three pass the mode
            // from Lua; any other count raises an error. For example, obj:PlayAnimation("run") has
            // count 2.
            if (count == 2)
            {
                Game.Scene.VertexAni.AnimationObject obj = (Game.Scene.VertexAni.AnimationObject)ToLua.CheckObject<Game.Scene.VertexAni.AnimationObject>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                obj.PlayAnimation(arg0);
                return 0;
            }
            else if (count == 3)
            {
                Game.Scene.VertexAni.AnimationObject obj = (Game.Scene.VertexAni.AnimationObject)ToLua.CheckObject<Game.Scene.VertexAni.AnimationObject>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // CheckObject with the enum type raises a Lua error if argument 3 is not a
                // WrapMode value.
                UnityEngine.WrapMode arg1 = (UnityEngine.WrapMode)ToLua.CheckObject(L, 3, typeof(UnityEngine.WrapMode));
                obj.PlayAnimation(arg0, arg1);
                return 0;
            }
            else
            {
                // A call with only the object, or with four or more values, ends here.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Scene.VertexAni.AnimationObject.PlayAnimation");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_animComp(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Scene.VertexAni.AnimationObject obj = (Game.Scene.VertexAni.AnimationObject)o;
            GPUAnimationCustomPlayer ret = obj.animComp;
            // Casting to UnityEngine.Object selects ToLua's push for Unity objects.
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index animComp on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_animName(IntPtr L)
    {
        object o = null;

        try
        {
            // The value comes straight from the object's animName, with no component lookup.
            o = ToLua.ToObject(L, 1);
            Game.Scene.VertexAni.AnimationObject obj = (Game.Scene.VertexAni.AnimationObject)o;
            string ret = obj.animName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index animName on a nil value");
        }
    }
}
