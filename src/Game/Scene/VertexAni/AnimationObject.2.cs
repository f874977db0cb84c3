/*
 * Drives a vertex-animation model by forwarding play requests to a GPUAnimationCustomPlayer found
 * under the attached body. When a body is attached, the player is found and given a back-reference
 * to this object. Without a player the name reads as empty and play calls are ignored. The once
 * and loop helpers only choose the wrap mode.
 */
using UnityEngine;

namespace Game.Scene.VertexAni
{
    public class AnimationObject : SceneBase.SceneObjects.ModelObject
    {
        public GPUAnimationCustomPlayer animComp { get; private set; }

        public string animName
        {
            get
            {
                if (animComp != null)
                {
                    return animComp.animName;
                }

                return string.Empty;
            }
        }
        public AnimationObject()
        {
            ClassType = "VertexAniObj";
        }

        protected override void SetAttachGameObject(GameObject go)
        {
            base.SetAttachGameObject(go);

            // Searches the body and its active children; attaching again replaces the player or
            // clears it.
            animComp = m_MainBody != null ? m_MainBody.GetComponentInChildren<GPUAnimationCustomPlayer>() : null;

            if (animComp != null)
            {
                animComp.animObject = this;
            }
        }


        // 一次性动画 旧动画马上结束 避免和新动画叠加
        public void PlayOnceAnimation(string name)
        {
            PlayAnimation(name, WrapMode.Once);
        }

        // 循环动画,用于待机等无需删除旧动画 可相互叠加的动画
        public void PlayLoopAnimation(string name)
        {
            PlayAnimation(name, WrapMode.Loop);
        }

        public void PlayAnimation(string sName, WrapMode wrapMode = WrapMode.Default)
        {
            if (animComp != null)
            {
                // The wrap mode, including Default, is passed on unchanged for the player to
                // interpret.
                animComp.PlayAnimation(sName, wrapMode);
            }
        }
    }
}
