/*
 * Scene loading is handed to a Lua-side object: each AsyncLoadScene call builds a fresh Lua
 * behaviour, names it, initialises it and passes it the prefab name and completion callback, while
 * Init does nothing.
 */
using DG.Tweening;
using SceneBase.Util;
using System;
using UnityEngine;

namespace Game.Scene
{
    /// <summary>
    /// 场景管理类.
    /// </summary>
    public class SceneMgr
    {
        /// <summary>
        /// 初始化.
        /// </summary>
        public void Init()
        {

        }

        /// <summary>
        /// 异步加载场景方法.
        /// </summary>
        public void AsyncLoadScene(string prefabName, Action<string> cb)
        {
            // A new Lua behaviour is created on every call and nothing is cached on this manager,
            // so repeated loads each get their own instance.
            LuaBehaviour lua = LuaPoster.Instance.CreateLuaBehaviour("Game.Scene.SceneMgrWrapper");
            lua.luaState.AXSetLuaName("SceneMgrWrapper");
            // Init is called on the Lua module before AsyncLoadScene, so its setup has run before
            // the load request reaches it; cb is passed through untouched for the Lua side to
            // invoke.
            lua.luaState.AXCallFunc("Init");
            lua.luaState.AXCallFunc("AsyncLoadScene", prefabName, cb);
        }
    }
}
