/*
 * Loads a Unity scene asynchronously and reports completion through a callback that receives the
 * requested scene name. AsyncLoadScene stores the name and callback before starting the load, and
 * the completed handler clears the operation and then invokes the callback.
 */
using System;
using UnityBase.Util;
using UnityEngine.SceneManagement;

namespace Game.Scene
{

    public class SceneMgr
    {
        /// <summary>
        /// 加载场景结束后方法
        /// </summary>
        protected Action<string> m_endFunc;

        /// <summary>
        /// 当前的场景
        /// </summary>
        protected string m_cueSceneName;

        /// <summary>
        /// 异步加载的操作
        /// </summary>
        protected UnityEngine.AsyncOperation m_loadOp;

        public SceneMgr() { }

        public void Init() { }

        /// <summary>
        /// 异步加载一个场景
        /// </summary>
        /// <param name="sceneName">场景的类</param>
        /// <param name="endFunc">加载后的回调</param>
        public virtual void AsyncLoadScene(string sceneName, Action<string> endFunc)
        {
            // Only one pending request is tracked. A second call before the first completes
            // overwrites the name and callback, so both completions report the later ones.
            m_cueSceneName = sceneName;
            m_endFunc = endFunc;

            m_loadOp = SceneManager.LoadSceneAsync(sceneName);
            m_loadOp.completed += SceneLoaded;
        }
        private void SceneLoaded(UnityEngine.AsyncOperation obj)
        {
            m_loadOp = null;
            if (m_endFunc != null)
                m_endFunc(m_cueSceneName);
        }
    }
}
