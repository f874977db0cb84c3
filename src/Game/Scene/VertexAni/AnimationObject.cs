/*
 * Plays GPU-driven animations on a model object and attaches an event payload describing each
 * switch. The once and loop helpers both go through PlayAnimation. PlayAnimation fetches the GPU
 * player component from the same object and sets it to listen for the end of play. It then
 * attaches a payload holding the previous and requested names, drops this object's change listener
 * and starts playback.
 */
using UnityEngine;
using SceneBase.SceneObjects;
using SceneBase.Managers;
using SceneBase.Util;
using Game.Scene.Ani;

namespace Game.Scene.VertexAni
{
    /// <summary>
    /// animComp and animName are only readable from outside; PlayAnimation reads animName for the
    /// payload and does not use animComp.
    /// </summary>
    public class AnimationObject : ModelObject
    {
        /// <summary>
        /// 带GPU动画组件.
        /// </summary>
        public GPUAnimationCustomPlayer animComp { get; private set; }

        /// <summary>
        /// 当前播放动画名.
        /// </summary>
        public string animName { get; private set; }

        /// <summary>
        /// 播放一次动画.
        /// </summary>
        /// <param name="name"></param>
        public void PlayOnceAnimation(string name)
        {
            PlayAnimation(name, WrapMode.Once);
        }

        /// <summary>
        /// 循环播放动画.
        /// </summary>
        /// <param name="name"></param>
        public void PlayLoopAnimation(string name)
        {
            PlayAnimation(name, WrapMode.Loop);
        }

        /// <summary>
        /// 播放动画.
        /// </summary>
        public void PlayAnimation(string name, WrapMode mode = WrapMode.Default)
        {
            // The component is looked up on every call rather than read from animComp.
            GPUAnimationCustomPlayer aniComp = GetComponent<GPUAnimationCustomPlayer>();
            string typeName = "AnimData";
            // The listener type and payload are both set before Play is called, so they are
            // already in place when this playback starts.
            aniComp.listenType = AnimCompEventType.PlayEnd;
            GpuAniEventData eventData = new GpuAniEventData();
            eventData.typeName = typeName;
            // preAnimName takes the animName property as it stands at the moment of the call.
            eventData.preAnimName = animName;
            eventData.nowAnimName = name;
            aniComp.eventData = eventData;
            // Removes the PlayChange subscription to TransAnimCompEventCallBack that is registered
            // for this object, if there is one.
            GBEventManager.GetInstance().UnSubscribeEvent(AnimCompEventType.PlayChange, TransAnimCompEventCallBack, this);
            if (LogMgr.EnableDebug) LogMgr.Log("----------> AnimationOnject:PlayAnimation anim.play!");
            // When the caller passes only a name, mode is WrapMode.Default.
            aniComp.Play(name, mode, 1, 0.333333d, 1, 0.1d);
        }
    }
}
